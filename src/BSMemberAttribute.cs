using System;

/// <summary>
/// The member's number in the bundle serializer's data.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class BSMemberAttribute : Attribute
{
	public int Tag;

	public BSMemberAttribute(int tag)
	{
		Tag = tag;
	}
}

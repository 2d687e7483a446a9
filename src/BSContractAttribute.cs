using System;

/// <summary>
/// Marks a class that the bundle serializer writes; its members carry BSMember numbers.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class BSContractAttribute : Attribute
{
}

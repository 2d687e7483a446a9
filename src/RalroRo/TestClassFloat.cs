/*
 * A TestClassInner subtype adding a float; its tag 1 is separate from the base's.
 */
namespace RalroRo
{
	[ProtoBuf.ProtoContract()]
	public class TestClassFloat : TestClassInner
	{
		[ProtoBuf.ProtoMember(1)]
		public float FloatField;
	}
}

/*
 * A TestClassInner subtype adding a string; its tag 1 is separate from the base's.
 */
namespace RalroRo
{
	[ProtoBuf.ProtoContract()]
	public class TestClassString : TestClassInner
	{
		[ProtoBuf.ProtoMember(1)]
		public string StringField;
	}
}

/*
 * Protobuf base with IntField; include tags 2 and 3 mark its two subtypes.
 */
namespace RalroRo
{
	[ProtoBuf.ProtoContract()]
	[ProtoBuf.ProtoInclude(2, typeof(TestClassFloat))]
	[ProtoBuf.ProtoInclude(3, typeof(TestClassString))]
	public class TestClassInner
	{
		[ProtoBuf.ProtoMember(1)]
		public int IntField;
	}
}

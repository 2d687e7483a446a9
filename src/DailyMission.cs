/// <summary>
/// Protobuf record pairing a day number with an array of Mission.
/// </summary>
[ProtoBuf.ProtoContract()]
public class DailyMission
{
	[ProtoBuf.ProtoMember(1)]
	public long Day;
	[ProtoBuf.ProtoMember(2)]
	public Mission[] Missions;
}

/*
 * A protobuf record of one player's saved state: audio levels, control and camera options,
 * progress and currencies, achievements, trap upgrades and jobs, smith jobs, arrows and bows. Tags
 * are spread across bands (1 to 20, 30 to 82, 106 to 110, the 1000s and 2000s) and only these
 * numbers, not member order, identify members in stored bytes.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class TinyData
{
	[ProtoBuf.ProtoMember(1)]
	public string TimeStamp;
	[ProtoBuf.ProtoMember(2)]
	public int Version;
	[ProtoBuf.ProtoMember(3)]
	public float Music;
	[ProtoBuf.ProtoMember(4)]
	public float Sound;
	/// <summary>
	/// Lists and sets written empty come back null after reading, as no member here has an
	/// initializer, so code must create them before adding.
	/// </summary>
	[ProtoBuf.ProtoMember(5)]
	public List<CompletedLevel> CompletedLevels;
	[ProtoBuf.ProtoMember(6)]
	public int CurrentGameVersion;
	[ProtoBuf.ProtoMember(7)]
	public int SelectedSetting;
	[ProtoBuf.ProtoMember(9)]
	public int SelectedLevel;
	[ProtoBuf.ProtoMember(10)]
	public List<int> TutorialSeen;
	[ProtoBuf.ProtoMember(11)]
	public int Gold;
	[ProtoBuf.ProtoMember(12)]
	public int Premium;
	[ProtoBuf.ProtoMember(13)]
	public int XP;
	[ProtoBuf.ProtoMember(15)]
	public bool BloodMode;
	[ProtoBuf.ProtoMember(16)]
	public bool Parallax;
	[ProtoBuf.ProtoMember(18)]
	public bool TargetFocus;
	[ProtoBuf.ProtoMember(19)]
	public float Sensitivity;
	[ProtoBuf.ProtoMember(20)]
	public bool Curve;
	[ProtoBuf.ProtoMember(30)]
	public DailyMission DailyMission;
	/// <summary>
	/// Default string comparison, so names differing only in case count as separate entries.
	/// </summary>
	[ProtoBuf.ProtoMember(40)]
	public HashSet<string> CompletedAchievements;
	/// <summary>
	/// Dictionary keyed by int; a key never added is absent rather than holding zero.
	/// </summary>
	[ProtoBuf.ProtoMember(41)]
	public Dictionary<int, int> AchievementTypeCount;
	[ProtoBuf.ProtoMember(42)]
	public string UserID;
	[ProtoBuf.ProtoMember(43)]
	public bool AdDisabled;
	[ProtoBuf.ProtoMember(44)]
	public int AdCounter;
	[ProtoBuf.ProtoMember(50)]
	public int LevelOrderNumber;
	[ProtoBuf.ProtoMember(61)]
	public bool GCAutoSignIn;
	[ProtoBuf.ProtoMember(62)]
	public bool InvertControl;
	/// <summary>
	/// An array, not a list: its length is whatever was last stored, and absent data reads back as
	/// null.
	/// </summary>
	[ProtoBuf.ProtoMember(63)]
	public TrapUpgradeData[] TrapUpgrades;
	[ProtoBuf.ProtoMember(64)]
	public List<TrapJob> TrapJobs;
	[ProtoBuf.ProtoMember(65)]
	public bool InvertCamera;
	[ProtoBuf.ProtoMember(70)]
	public int PurchaseID;
	[ProtoBuf.ProtoMember(80)]
	public int EnemiesKilledCount;
	[ProtoBuf.ProtoMember(81)]
	public int ArrowsShot;
	[ProtoBuf.ProtoMember(82)]
	public int ArrowsHit;
	[ProtoBuf.ProtoMember(106)]
	public int BalanceModifier;
	[ProtoBuf.ProtoMember(107)]
	public List<int> ChestPriorty;
	[ProtoBuf.ProtoMember(108)]
	public int OriginalVersion;
	[ProtoBuf.ProtoMember(109)]
	public List<int> CompensationsCollected;
	[ProtoBuf.ProtoMember(110)]
	public int TutorialsSeen;
	[ProtoBuf.ProtoMember(1000)]
	public int SmithLevel;
	/// <summary>
	/// SmithJobs and Arrows share the SpecialArrow type, whose EndTick and Duration are longs at
	/// tags 1001 and 1002.
	/// </summary>
	[ProtoBuf.ProtoMember(1001)]
	public List<SpecialArrow> SmithJobs;
	[ProtoBuf.ProtoMember(2000)]
	public List<SpecialArrow> Arrows;
	[ProtoBuf.ProtoMember(2001)]
	public int[] SelectedArrows;
	[ProtoBuf.ProtoMember(2002)]
	public Bow[] BowList;
}

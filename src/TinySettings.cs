/*
 * A protobuf record of tuning values: chest percentages and per-game caps, ad limits, arrow base
 * values with float per-level factors, start currencies with Android variants, a reward item list
 * and a chest restriction mode.
 */
using System.Collections.Generic;

[ProtoBuf.ProtoContract()]
public class TinySettings
{
	[ProtoBuf.ProtoMember(1)]
	public int RewardedChestPercentage;
	[ProtoBuf.ProtoMember(2)]
	public int ChestPercentage;
	[ProtoBuf.ProtoMember(3)]
	public int m_Version;
	/// <summary>
	/// A null or empty RewardItems list reads back as null, since protobuf writes no elements for
	/// it.
	/// </summary>
	[ProtoBuf.ProtoMember(4)]
	public List<RewardItem> RewardItems;
	[ProtoBuf.ProtoMember(6)]
	public int MaxChestPerGame;
	[ProtoBuf.ProtoMember(7)]
	public int NormalChestRewardConversionPercentage;
	[ProtoBuf.ProtoMember(8)]
	public int RewardDistributionPercentage;
	[ProtoBuf.ProtoMember(9)]
	public int MaximumGamesWithoutAd;
	[ProtoBuf.ProtoMember(10)]
	public int AdPercentage;
	[ProtoBuf.ProtoMember(11)]
	public int NormalArrowBase;
	[ProtoBuf.ProtoMember(12)]
	public float NormalArrowLVLFactor;
	[ProtoBuf.ProtoMember(13)]
	public int SpecialArrowBase;
	[ProtoBuf.ProtoMember(14)]
	public float SpecialArrowLVLFactor;
	[ProtoBuf.ProtoMember(15)]
	public int StartGold;
	[ProtoBuf.ProtoMember(16)]
	public int StartGem;
	[ProtoBuf.ProtoMember(17)]
	public int DailyRewardResetGem;
	/// <summary>
	/// Stored by numeric value, 0 or 1, so the alias a value was set through does not survive a
	/// round trip.
	/// </summary>
	[ProtoBuf.ProtoMember(18)]
	public ChestRestrictionTypeEnum ChestRestrictionType;
	[ProtoBuf.ProtoMember(19)]
	public int MaxChestPerGameManSetting;
	[ProtoBuf.ProtoMember(20)]
	public int MaxChestPerGameDwarfSetting;
	[ProtoBuf.ProtoMember(21)]
	public int MaxChestPerGameElfSetting;
	[ProtoBuf.ProtoMember(22)]
	public bool IsChestChanceStacking;
	[ProtoBuf.ProtoMember(23)]
	public int TutorialNeededForChest;
	[ProtoBuf.ProtoMember(24)]
	public int StartGoldAndroid;
	[ProtoBuf.ProtoMember(25)]
	public int StartGemAndroid;

	/// <summary>
	/// Names from every file that uses it: None, Default and Soft are 0; ModalDialog, Enabled and Hard
	/// are 1.
	/// </summary>
	public enum ChestRestrictionTypeEnum
	{
		/// <summary>
		/// Several names share each value; Enum.ToString on 0 or 1 returns one of them and which
		/// one is not specified, so compare values, not names.
		/// </summary>
		None = 0,
		Default = 0,
		Soft = 0,
		ModalDialog = 1,
		Enabled = 1,
		Hard = 1
	}
}

/// <summary>
/// Names from every file that uses it, two to a value: the currency names and the ones Item
/// writes. 0 (Invalid, None) is the default.
/// </summary>
public enum CurrencyType
{
	Invalid = 0,
	None = 0,
	Gold = 1,
	Apples = 1,
	RedPremium = 2,
	WantedFighter = 2,
	Facebook = 3,
	Substatus = 3,
	Lives = 4,
	WantedSidekick = 4,
	Energy = 5,
	Queue = 5,
	Arrows = 6,
	TrapCredits = 6,
	YellowPremium = 7,
	Wieldables = 7,
	ReferenceBonus = 8,
	Counter = 8,
	Traps = 9,
	Diamonds = 9,
	Damage = 10,
	SkullOrbs = 10,
	Health = 11,
	HutActivation = 11,
	Speed = 12,
	HutInitialization = 12,
	Armor = 13,
	Tokens = 13,
	Trick = 14,
	Tickets = 14
}

/// <summary>
/// Names from every file that uses it: Consumeable and Coin are 0, NonConsumeable and ChestGrant
/// 1, Subscription and NoAd 2.
/// </summary>
public enum IAPStoreEntryProductType
{
	Consumeable = 0,
	Coin = 0,
	NonConsumeable = 1,
	ChestGrant = 1,
	Subscription = 2,
	NoAd = 2
}

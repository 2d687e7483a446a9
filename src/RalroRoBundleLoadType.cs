/// <summary>
/// Names from every file that uses it: Normal and NonPlayer are 0, Resources and Player 1,
/// Network and Both 2.
/// </summary>
public enum RalroRoBundleLoadType
{
	Normal = 0,
	NonPlayer = 0,
	Resources = 1,
	Player = 1,
	Network = 2,
	Both = 2
}

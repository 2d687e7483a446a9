/// <summary>
/// Amazon is 0, GooglePlay and Play are 1: the names of both files that use it, each reading back
/// what it writes.
/// </summary>
public enum AndroidPlatformEnum
{
	Amazon = 0,
	GooglePlay = 1,
	Play = 1
}

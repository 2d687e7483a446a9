/// <summary>
/// Values the whole game shares; empty until the game sets them.
/// </summary>
public static class Global
{
	public static string AppVersionString;
	public static string UserId;
}

using System;

/// <summary>
/// A hit queued while offline: its finished URL and when it was made (UtcNow ticks).
/// </summary>
[Serializable]
public class AnalyticsEntry
{
	public long RequestTime;
	public string URL;
}

using System;
using System.Collections.Generic;

/// <summary>
/// The hits waiting to be sent; kept through StorageManager, so they outlive a restart.
/// </summary>
[Serializable]
public class AnalyticsHolder
{
	public List<AnalyticsEntry> Entries = new List<AnalyticsEntry>();
}

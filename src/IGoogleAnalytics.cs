/// <summary>
/// What GoogleAnalytics sends its hits through.
/// </summary>
public interface IGoogleAnalytics
{
	string TrackingID { get; }
	string AppName { get; }
	string AppVersion { get; }
	bool IsInternetAvailable { get; }
	AnalyticsHolder Holder { get; }

	void Send(string url);
	void Send(string url, byte[] data);
}

/*
 * Unity component behind the static GoogleAnalytics API. It reads the tracking fields from
 * Settings, reports reachability from Unity, and sends each hit as a WWW request it does not keep.
 * On Awake it registers itself and flushes the offline queue.
 */
using UnityEngine;

public class GoogleAnalyticsBehaviour : MonoBehaviour, IGoogleAnalytics {

	public GoogleAnalyticsProxySettings Settings;

	public string TrackingID { get { return Settings.TrackingID; } }
	public string AppName { get { return Settings.AppName; } }
	public string AppVersion { get { return Settings.AppVersion; } }
	public bool IsInternetAvailable { get { return Application.internetReachability != NetworkReachability.NotReachable; } }
	/// <summary>
	/// Fetched from StorageManager on every access rather than cached.
	/// </summary>
	public AnalyticsHolder Holder { get { return StorageManager.Data<AnalyticsHolder>(); } }

	public void Send(string url)
	{
		new WWW(url);
	}

	public void Send(string url, byte[] data)
	{
		new WWW(url, data);
	}

	/// <summary>
	/// Becomes the interface GoogleAnalytics sends through, and sends what earlier sessions queued.
	/// </summary>
	private void Awake()
	{
		GoogleAnalytics.Interface = this;
		GoogleAnalytics.Dispatch();
	}

	private void OnApplicationQuit()
	{
		// The stop event is logged before the save, so when offline its queued entry is persisted
		// with the rest.
		GoogleAnalytics.LogEvent("Session", "Stop");
		StorageManager.Save<AnalyticsHolder>(false);
	}

	private void OnApplicationPause(bool paused)
	{
		if (paused) {
			GoogleAnalytics.LogEvent("Session", "Stop");		
			StorageManager.Save<AnalyticsHolder>(false);
		}
	}

}

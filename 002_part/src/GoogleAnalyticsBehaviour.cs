using UnityEngine;

public class GoogleAnalyticsBehaviour : MonoBehaviour {

	/// <summary>
	/// Both quitting and pausing report a session stop as an ordinary event.
	/// </summary>
	private void OnApplicationQuit()
	{
		GoogleAnalytics.LogEvent("Session", "Stop");
	}

	private void OnApplicationPause(bool paused)
	{
		if (paused) {
			GoogleAnalytics.LogEvent("Session", "Stop");		
		}
	}

}

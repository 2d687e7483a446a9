using UnityEngine;
using System;
public static class GoogleAnalytics
{
	public static IGoogleAnalytics Interface;
	private static string AppVersion
	{
		// Falls back to the interface's version when the global version string is null or empty.
		get { return string.IsNullOrEmpty(Global.AppVersionString)?Interface.AppVersion:Global.AppVersionString;}
	}
	
	private static string UserId
	{
		// Every hit without a known user shares the client id "Guest".
		get { return string.IsNullOrEmpty(Global.UserId)?"Guest":Global.UserId;}
	}
	
	/// <summary>
	/// Hits whose full URL reaches this length are dropped rather than sent.
	/// </summary>
	public const int URLMaxLength = 2000;
	
	/* HITTYPEs */
	public const string HITTYPE_PAGEVIEW = "pageview";
	public const string HITTYPE_SCREENVIEW = "screenview";
	public const string HITTYPE_EVENT = "event";
	public const string HITTYPE_TRANSACTION = "transaction";
	public const string HITTYPE_ITEM = "item";
	public const string HITTYPE_SOCIAL = "social";
	public const string HITTYPE_EXCEPTION = "exception";
	public const string HITTYPE_TIMING = "timing";

	/* This string literal identifies the protocol version. */
	public const string VersionKey = "v";
    public const string Version = "1";
        
    /* This string literal identifies the Google Analytics property with which to associate the data collected. Every request must contain a Tracking ID and each Tracking ID is unique to a designated property. The Tracking ID value takes the form ‘UA-XXXXX-Y’. Example: ‘UA-0000-2’ */
    public const string TrackingIDKey = "tid";


    /* This anonymous identifier should be a UUID v4 random unique identifier, generally stored client-side in a cookie. Example: ’35009a79-1a05-49d7-b876-2b884d0f825b’ */
    public const string AnonymousClientIDKey = "cid";

    /* Used to send the type of hit. */
    public const string HitTypeKey = "t";

    /* This string literal identifies application name. Example: ‘My App’ */
    public const string AppNameKey = "an";

    /* This string literal identifies the application version. Example: ‘1.0’ */
    public const string AppVersionKey = "av";
    
	/* Screen name of this app. */
	public const string ScreenTrackingKey = "cd";
	
	/* Event category. This parameter is required unless hitType is "screenview". */
	public const string EventCategoryKey = "ec";
    /* Event action. This parameter is required unless hitType is "screenview". */
    public const string EventActionKey = "ea";
    /* Event label. */
    public const string EventLabelKey = "el";
    /* Event value. If provided, this must be a non-negative integer. */
    public const string EventValueKey = "ev";
    /* This string literal identification of values is app. Example: ‘app’ */
    public const string DataSourceKey = "ds";
    public const string DataSourceValue = "app";

    /* Exception description. */
    public const string ExceptionDescriptionKey = "exd";
    /* Specifies whether the exception was fatal. */
    public const string ExceptionFatalKey = "exf";
    
    /// <summary>
    /// These session keys are declared but not used by the methods below.
    /// </summary>
    public const string SessionKey = "sc";
    public const string SessionStart = "start";
    public const string SessionStop = "stop";
    

    #region optional
    /// <summary>
    /// Added only when queued hits are dispatched, so the delay between logging and sending is
    /// reported.
    /// </summary>
    public const string QueueTimeKey = "qt";
    #endregion

	public const string AnalyticsURL = "https://www.google-analytics.com/collect?";
	public const string AnalyticsPostURL = "https://www.google-analytics.com/collect";
	public const string EventCategoryButton = "Button";
	
	private static string BaseURL;
	private static string BasePostURL;
	
	/// <summary>
	/// Rebuilds BaseURL on every call, so a user id or app version change takes effect on the next
	/// hit. BaseURL ends with "&amp;" so a hit's own parameters can be appended directly.
	/// </summary>
	public static bool ValidURL()
	{
		bool res = Interface != null && !string.IsNullOrEmpty(Interface.TrackingID) && !string.IsNullOrEmpty(Interface.AppName) && !string.IsNullOrEmpty(Interface.AppVersion);
	
		if (res)
		{
			BaseURL = string.Format("{0}{1}={2}&{3}={4}&{5}={6}&{7}={8}&{9}={10}&"
				,AnalyticsURL
				,VersionKey
				,WWW.EscapeURL(Version)
				,TrackingIDKey
				,Interface.TrackingID
				,AnonymousClientIDKey
				,WWW.EscapeURL(UserId)
				
				,AppNameKey
				,WWW.EscapeURL(Interface.AppName)
				,AppVersionKey
				,WWW.EscapeURL(AppVersion));
				
		}
		return res;
	}
	
	
	/// <summary>
	/// Same checks as ValidURL, but builds a body without the endpoint prefix for POST requests.
	/// Unlike ValidURL, it uses the interface's AppVersion directly.
	/// </summary>
	public static bool ValidPostURL()
	{
		bool res = Interface != null && !string.IsNullOrEmpty(Interface.TrackingID) && !string.IsNullOrEmpty(Interface.AppName) && !string.IsNullOrEmpty(Interface.AppVersion);
	
		if (res)
		{
			BasePostURL = string.Format("{0}={1}&{2}={3}&{4}={5}&{6}={7}&{8}={9}&"
				,VersionKey
				,WWW.EscapeURL(Version)
				,TrackingIDKey
				,Interface.TrackingID
				,AnonymousClientIDKey
				,WWW.EscapeURL(UserId)
				
				,AppNameKey
				,WWW.EscapeURL(Interface.AppName)
				,AppVersionKey
				,WWW.EscapeURL(Interface.AppVersion));
				
		}
		return res;
	}

	public static bool URLValidSize(string url)
	{
		return url.Length < URLMaxLength;
	}
	
	/// <summary>
	/// Sends every queued hit with its queue time, then empties the queue. It does nothing while
	/// offline or when the queue is empty.
	/// </summary>
	public static void Dispatch()
	{
		if (!Interface.IsInternetAvailable)
		{
			return;
		}

		if (Interface.Holder.Entries.Count == 0)
		{
			return;
		}
		
		foreach (AnalyticsEntry entry in Interface.Holder.Entries)
		{
			// RequestTime holds UtcNow ticks, so this is the real time the hit waited in the
			// queue.
			TimeSpan diff = DateTime.UtcNow - new DateTime(entry.RequestTime);
			
			// Queue time is capped at 100800000 ms, which is 28 hours. For example, a hit queued
			// two days ago is reported as 100800000.
			string url = entry.URL + "&" + QueueTimeKey + "=" + (diff.TotalMilliseconds > 100800000? 100800000 : (long)diff.TotalMilliseconds);
			Debug.Log(url);
			Interface.Send(url);
		}
		
		// The queue is cleared only after the loop, because changing the list while iterating it
		// would throw.
		Interface.Holder.Entries.Clear();
	}
	
	/// <summary>
	/// Sends a screenview hit, or queues it while offline. An empty screen name is rejected as a
	/// missing payload.
	/// </summary>
	public static void LogScreen(string screenName)
	{
		if (!ValidURL() || string.IsNullOrEmpty(screenName))
		{
			Debug.LogError("Missing Basic Payload");
			return;
		}
		
		string url = BaseURL + string.Format("{0}={1}&{2}={3}"
			, HitTypeKey
			,HITTYPE_SCREENVIEW
			,ScreenTrackingKey
			,WWW.EscapeURL(screenName));
			
		if (!URLValidSize(url))
		{
			Debug.LogError("Invalid URL Length");
			return;
		}
		
		Debug.Log(url); 
		
		if (Interface.IsInternetAvailable)
		{
			Interface.Send(url);
		}
		else
		{
			// Queued entries store the finished URL and the time it was created, so Dispatch can
			// add qt later.
			Interface.Holder.Entries.Add(new AnalyticsEntry() { RequestTime  = DateTime.UtcNow.Ticks, URL = url });
		}

	}
	
	public static void LogButtonPressed(string action, string label = null, string value = null)
	{
        LogEvent (EventCategoryButton, action, label, value);
	}
	
	/// <summary>
	/// Category and action are required; label and value are appended only when they are non-empty.
	/// </summary>
	public static void LogEvent(string category, string action, string label = null, string value = null)
	{
		if (!ValidURL() || string.IsNullOrEmpty(category) || string.IsNullOrEmpty(action))
		{
			Debug.LogError("Missing Basic Payload");
			return;
		}
		
		string url = BaseURL + string.Format("{0}={1}&{2}={3}&{4}={5}"
			, HitTypeKey
			,HITTYPE_EVENT
			,EventCategoryKey
			,WWW.EscapeURL(category)
			,EventActionKey
			,WWW.EscapeURL(action));

		if (!string.IsNullOrEmpty(label)) {
			url = url + string.Format ("&{0}={1}", EventLabelKey, WWW.EscapeURL(label));
		}


		if (!string.IsNullOrEmpty(value)) {
			url = url + string.Format ("&{0}={1}", EventValueKey, WWW.EscapeURL(value));
		}
		
		if (!URLValidSize(url))
		{
			Debug.LogError("Invalid URL Length");
			return;
		}
		Debug.Log(url);
		
		if (Interface.IsInternetAvailable)
		{
			Interface.Send(url);
		}
		else
		{
			Interface.Holder.Entries.Add(new AnalyticsEntry() { RequestTime  = DateTime.UtcNow.Ticks, URL = url });
		}
	}
	
	
	/// <summary>
	/// Same event as LogEvent, but sent as a UTF-8 POST body to the collect endpoint. Offline
	/// entries go into the same queue as full GET URLs, and Dispatch later sends them as GET requests.
	/// </summary>
	public static void LogEventPost(string category, string action, string label = null, string value = null)
	{
		if (!ValidPostURL() || string.IsNullOrEmpty(category) || string.IsNullOrEmpty(action))
		{
			Debug.LogError("Missing Basic Payload");
			return;
		}
		
		string url = BasePostURL + string.Format("{0}={1}&{2}={3}&{4}={5}"
			, HitTypeKey
			,HITTYPE_EVENT
			,EventCategoryKey
			,WWW.EscapeURL(category)
			,EventActionKey
			,WWW.EscapeURL(action));

		if (!string.IsNullOrEmpty(label)) {
			url = url + string.Format ("&{0}={1}", EventLabelKey, WWW.EscapeURL(label));
		}


		if (!string.IsNullOrEmpty(value)) {
			url = url + string.Format ("&{0}={1}", EventValueKey, WWW.EscapeURL(value));
		}
		
		if (!URLValidSize(url))
		{
			Debug.LogError("Invalid URL Length");
			return;
		}
		Debug.Log(AnalyticsPostURL);
		Debug.Log(url);
		
		if (Interface.IsInternetAvailable)
		{
			Interface.Send(AnalyticsPostURL, System.Text.Encoding.UTF8.GetBytes(url));
		}
		else
		{
			Interface.Holder.Entries.Add(new AnalyticsEntry() { RequestTime  = DateTime.UtcNow.Ticks, URL = AnalyticsURL + url });
		}
	}
	
	
	/// <summary>
	/// Exceptions default to fatal. The exf flag is written only as 0, so omitting it leaves the
	/// hit fatal.
	/// </summary>
	public static void LogException(string description = null, bool fatal = true)
	{
		if (!ValidURL())
		{
			Debug.LogError("Missing Basic Payload");
			return;
		}
		
		string url = BaseURL + string.Format("{0}={1}"
			, HitTypeKey
			,HITTYPE_EXCEPTION);

		if (!string.IsNullOrEmpty(description)) {
			url = url + string.Format ("&{0}={1}", ExceptionDescriptionKey, WWW.EscapeURL(description));
		}
		if (!fatal) {
			url = url + string.Format ("&{0}=0", ExceptionFatalKey);
		}
		
		if (!URLValidSize(url))
		{
			Debug.LogError("Invalid URL Length");
			return;
		}
		Debug.Log(url);

		if (Interface.IsInternetAvailable)
		{
			Interface.Send(url);
		}
		else
		{
			Interface.Holder.Entries.Add(new AnalyticsEntry() { RequestTime  = DateTime.UtcNow.Ticks, URL = url });
		}
	}
}

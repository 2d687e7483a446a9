// Stand-in for the Unity engine: WWW records and logs each request and makes no network call.
using System.Collections.Generic;
using System.Net;

namespace UnityEngine
{
    public class WWW
    {
        /// <summary>Stand-in only: every request made so far.</summary>
        public static readonly List<WWW> requests = new List<WWW>();

        public readonly string url;
        public readonly byte[] postData;

        public WWW(string url) : this(url, null)
        {
        }

        public WWW(string url, byte[] postData)
        {
            this.url = url;
            this.postData = postData;
            requests.Add(this);
            Debug.Log((postData == null ? "WWW GET " : "WWW POST ") + url);
        }

        public static string EscapeURL(string s)
        {
            return WebUtility.UrlEncode(s);
        }
    }
}

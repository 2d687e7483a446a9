using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

namespace RalroRo.Tests
{
    public class GoogleAnalyticsTests : Scene
    {
        /// <summary>
        /// Every GET hit starts with this query. The app name's space is sent as +, and the hit's
        /// own parameters follow the final &amp;.
        /// </summary>
        const string Base = "https://www.google-analytics.com/collect?v=1&tid=UA-0000-2&cid=Guest&an=My+App&av=1.0&";
        /// <summary>
        /// Each test gets its own folder, so no test reads the stored queue of another.
        /// </summary>
        readonly string folder = Directory.CreateTempSubdirectory().FullName;

        public GoogleAnalyticsTests()
        {
            Application.persistentDataPath = folder;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }

        static GoogleAnalyticsBehaviour Wake()
        {
            var go = new GameObject("GoogleAnalytics");
            // The object is inactive while Settings are assigned, so Awake runs only on activation
            // and already sees them.
            go.SetActive(false);
            var behaviour = go.AddComponent<GoogleAnalyticsBehaviour>();
            behaviour.Settings = new GoogleAnalyticsProxySettings { TrackingID = "UA-0000-2", AppName = "My App", AppVersion = "1.0" };
            go.SetActive(true);
            return behaviour;
        }

        static string[] Sent()
        {
            return WWW.requests.Select(r => r.url).ToArray();
        }

        [Fact]
        public void EachLogCallSendsTheHitItBuilds()
        {
            Wake();
            GoogleAnalytics.LogScreen("Main Menu");
            GoogleAnalytics.LogEvent("Shop", "Buy");
            // The label's slash is percent-encoded.
            GoogleAnalytics.LogButtonPressed("Play", "left/top", "3");
            GoogleAnalytics.LogException("Null ref");
            // A null description adds no exd, and a non-fatal exception is sent as exf=0.
            GoogleAnalytics.LogException(null, false);
            // A post hit goes to the bare address with the whole query in the body.
            GoogleAnalytics.LogEventPost("Shop", "Buy", "x");

            Assert.Equal(new[]
            {
                Base + "t=screenview&cd=Main+Menu",
                Base + "t=event&ec=Shop&ea=Buy",
                Base + "t=event&ec=Button&ea=Play&el=left%2Ftop&ev=3",
                Base + "t=exception&exd=Null+ref",
                Base + "t=exception&exf=0",
                "https://www.google-analytics.com/collect",
            }, Sent());
            Assert.Equal("v=1&tid=UA-0000-2&cid=Guest&an=My+App&av=1.0&t=event&ec=Shop&ea=Buy&el=x", Encoding.UTF8.GetString(WWW.requests[5].postData));
            Assert.Empty(Errors);
        }

        [Fact]
        public void AnEmptyScreenCategoryOrActionIsRejected()
        {
            Wake();
            GoogleAnalytics.LogScreen("");
            GoogleAnalytics.LogEvent("", "Buy");
            GoogleAnalytics.LogEvent("Shop", null);
            GoogleAnalytics.LogEventPost("Shop", "");

            Assert.Empty(WWW.requests);
            // Each rejected call logs one error and sends nothing.
            Assert.Equal(Enumerable.Repeat("Missing Basic Payload", 4), Errors);
        }

        [Fact]
        public void OfflineHitsOutliveARestartAndAreSentWithTheirQueueTime()
        {
            Application.internetReachability = NetworkReachability.NotReachable;
            Wake();
            GoogleAnalytics.LogScreen("Shop");
            GoogleAnalytics.LogEventPost("Shop", "Buy");
            // Quitting while offline also queues a Session Stop event behind the two logged hits.
            Engine.Quit();
            Assert.Empty(WWW.requests);
            var holder = StorageManager.Data<AnalyticsHolder>();
            Assert.Equal(new[] { Base + "t=screenview&cd=Shop", Base + "t=event&ec=Shop&ea=Buy", Base + "t=event&ec=Session&ea=Stop" }, holder.Entries.Select(e => e.URL));

            // The next start reads the queue from the device's storage, two days later for the first hit.
            var restart = Directory.CreateTempSubdirectory().FullName;
            // Two days would be 172,800,000 ms. The expected 100,800,000 ms is 28 hours, so the
            // queue time sent is capped there.
            File.WriteAllText(Path.Combine(restart, "AnalyticsHolder.json"), File.ReadAllText(Path.Combine(folder, "AnalyticsHolder.json"))
                .Replace(holder.Entries[0].RequestTime.ToString(), DateTime.UtcNow.AddDays(-2).Ticks.ToString()));
            Application.persistentDataPath = restart;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            var behaviour = Wake();

            var sent = Sent();
            Assert.Equal(3, sent.Length);
            Assert.Equal(Base + "t=screenview&cd=Shop&qt=100800000", sent[0]);
            Assert.StartsWith(Base + "t=event&ec=Shop&ea=Buy&qt=", sent[1]);
            Assert.StartsWith(Base + "t=event&ec=Session&ea=Stop&qt=", sent[2]);
            // The later hits are younger, so their queue time stays under the cap.
            Assert.InRange(long.Parse(sent[2].Substring(sent[2].LastIndexOf('=') + 1)), 0, 100800000 - 1);
            Assert.Empty(behaviour.Holder.Entries);
        }

        [Fact]
        public void PausingLogsASessionStop()
        {
            Wake();
            // Resuming sends nothing. Only the pause logs Session Stop.
            Engine.Pause(false);
            Assert.Empty(WWW.requests);
            Engine.Pause(true);
            Assert.Equal(new[] { Base + "t=event&ec=Session&ea=Stop" }, Sent());
        }
    }
}

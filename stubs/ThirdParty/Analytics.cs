// Stand-in for the Firebase Analytics, AppsFlyer and GreedyGame SDKs: each call is only logged.
using System.Collections.Generic;
using UnityEngine;

namespace Firebase { class Placeholder { } }

namespace Firebase.Analytics
{
    public class Parameter { }

    public static class FirebaseAnalytics
    {
        /// <summary>
        /// Only writes a line to the Unity log; the real Firebase call records the event for upload
        /// to Analytics.
        /// </summary>
        public static void LogEvent(string name, string parameterName, string parameterValue) { Debug.Log("Firebase " + name + " " + parameterName + "=" + parameterValue); }
        public static void LogEvent(string name, string parameterName, double parameterValue) { Debug.Log("Firebase " + name + " " + parameterName + "=" + parameterValue); }
        public static void LogEvent(string name, string parameterName, int parameterValue) { Debug.Log("Firebase " + name + " " + parameterName + "=" + parameterValue); }
    }
}

public class AppsFlyer : MonoBehaviour
{
    public static void setAppsFlyerKey(string key) { Debug.Log("AppsFlyer key set"); }
    public static void init(string devKey, string callbackObjectName) { Debug.Log("AppsFlyer init " + callbackObjectName); }

    /// <summary>
    /// Logs the pairs only; the real AppsFlyer call sends the event to its servers.
    /// </summary>
    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
        var values = new List<string>();
        foreach (var pair in eventValues) values.Add(pair.Key + "=" + pair.Value);
        Debug.Log("AppsFlyer " + eventName + " " + string.Join(",", values));
    }
}

namespace GreedyGame.Runtime
{
    public class GreedyGameAgent
    {
        static readonly GreedyGameAgent instance = new GreedyGameAgent();
        public static GreedyGameAgent Instance { get { return instance; } }
        public void showEngagementWindow(string unitId) { Debug.Log("GreedyGame showEngagementWindow " + unitId + ": no ad is shown"); }
    }
}

namespace GreedyGameAds.Ads { class Placeholder { } }
namespace GreedyGameAds.Enums { class Placeholder { } }
namespace Stores { class Placeholder { } }

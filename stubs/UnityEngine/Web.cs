// Part of the stand-in for the Unity engine: WWW and WWWForm, synchronous HTTP to the server named by GAME_SERVER.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WWWForm
    {
        readonly List<string> fields = new List<string>();

        // A null value throws ArgumentNullException, as Unity's Encoding.GetBytes(value) does.
        public void AddField(string fieldName, string value)
        {
            fields.Add(Uri.EscapeDataString(fieldName) + "=" + Uri.EscapeDataString(value));
        }

        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

        internal string Encode() { return string.Join("&", fields); }
    }

    public sealed class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(10) };

        public string text { get; private set; }
        // Null when an answer came, as in Unity; otherwise why none came.
        public string error { get; private set; }
        public override bool keepWaiting { get { return false; } }

        public WWW(string url) : this(url, null) { }

        // The request is done here, at once; scheme, host and port of url are replaced by GAME_SERVER.
        public WWW(string url, WWWForm form)
        {
            text = "";
            string server = Environment.GetEnvironmentVariable("GAME_SERVER");
            if (string.IsNullOrEmpty(server)) { error = "GAME_SERVER is not set"; Debug.Log("WWW: " + error + ", no request for " + url); return; }
            try
            {
                var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, server.TrimEnd('/') + new Uri(url).PathAndQuery);
                if (form != null) request.Content = new StringContent(form.Encode(), Encoding.UTF8, "application/x-www-form-urlencoded");
                using (var response = client.Send(request))
                using (var reader = new StreamReader(response.Content.ReadAsStream(), Encoding.UTF8))
                    text = reader.ReadToEnd();
            }
            catch (Exception e) { error = e.Message; Debug.Log("WWW: no answer for " + url + " (" + e.Message + ")"); }
        }

        public void Dispose() { }
    }
}

// Stand-in for UnityEngine's Time, Screen, Application, PlayerPrefs and WWW, written from the calls
// the project's scripts make; not Unity's code. Application reports to the host; PlayerPrefs lives
// in memory for the run; WWW does a real HTTP GET and gives empty text on failure.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        public static float time, timeSinceLevelLoad;
        /// <summary>
        /// In this stub deltaTime is a constant 0.02, so every frame counts as the same length,
        /// unlike Unity, where Time.deltaTime is a read-only property giving the time the last
        /// frame actually took.
        /// </summary>
        public const float deltaTime = 0.02f, fixedDeltaTime = 0.02f;
    }

    public static class Screen
    {
        public static int width = 1024, height = 576;
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; }
    }

    public static class Application
    {
        public static void LoadLevel(int index) { Player.RequestLoad(index.ToString()); }
        public static void Quit() { Player.Report("quit"); Player.QuitRequested = true; }
        public static void OpenURL(string url) { Player.Report("opened URL " + url); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static float GetFloat(string key) { return values.TryGetValue(key, out var v) && v is float f ? f : 0; }
        public static int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
    }

    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        readonly Task<string> request;

        public WWW(string url)
        {
            request = Task.Run(async () =>
            {
                try { return await client.GetStringAsync(url); }
                catch (Exception) { return string.Empty; }
            });
        }

        public bool isDone { get { return request.IsCompleted; } }
        public string text { get { return isDone ? request.Result : string.Empty; } }
        internal void Wait() { request.Wait(); }
    }
}

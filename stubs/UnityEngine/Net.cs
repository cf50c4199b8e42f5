// Stand-in for Unity's WWW download and its Android bridge (AndroidJavaClass / AndroidJavaObject).
// WWW does a real HTTP GET through .NET's HttpClient (which follows the standard proxy variables);
// a failure sets error, as in Unity. There is no Android runtime: Java objects and calls are
// recorded, static fields read as their qualified names, so the intent the game builds can be read
// back from AndroidJavaObject.Calls.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };
        readonly Task<byte[]> download;

        public WWW(string url)
        {
            this.url = url;
            download = client.GetByteArrayAsync(url);
        }
        public string url { get; }
        public bool isDone => download.IsCompleted;
        public string error => !download.IsCompleted ? null : download.IsFaulted ? download.Exception.GetBaseException().Message : download.IsCanceled ? "Request timed out" : null;
        public byte[] bytes => download.IsCompletedSuccessfully ? download.Result : new byte[0];
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(8, 8);
                t.LoadImage(bytes);
                return t;
            }
        }
        public static string EscapeURL(string s) => Uri.EscapeDataString(s).Replace("%20", "+");
    }

    public class AndroidJavaObject
    {
        /// <summary>Every call made on a Java object or class, in order.</summary>
        public static readonly List<(AndroidJavaObject target, string method, object[] args)> Calls = new List<(AndroidJavaObject, string, object[])>();
        public string ClassName { get; }
        public object[] ConstructorArgs { get; }

        public AndroidJavaObject(string className, params object[] args) { ClassName = className; ConstructorArgs = args; }

        public void Call(string method, params object[] args) => Calls.Add((this, method, args));
        public T Call<T>(string method, params object[] args) { Calls.Add((this, method, args)); return default; }
        public T GetStatic<T>(string field) => Make<T>(ClassName + "." + field);
        public T CallStatic<T>(string method, params object[] args)
        {
            Calls.Add((this, method, args));
            return Make<T>(ClassName, args);
        }
        static T Make<T>(string name, params object[] args)
            => typeof(T) == typeof(string) ? (T)(object)name : typeof(AndroidJavaObject).IsAssignableFrom(typeof(T)) ? (T)(object)new AndroidJavaObject(name, args) : default;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

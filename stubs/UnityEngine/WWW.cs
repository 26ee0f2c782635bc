// Engine stand-in: UnityEngine.WWW, a real read of a file:// or http(s):// URL on a worker thread. A coroutine that
// yields it resumes once isDone; error is null on success.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed partial class WWW : YieldInstruction, IDisposable
    {
        static readonly HttpClient http = new HttpClient();
        volatile bool done;
        byte[] data;
        string errorText;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(() => Fetch(url));
        }

        async Task Fetch(string url)
        {
            try
            {
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    string path = url.Substring("file://".Length);
                    while (path.StartsWith("//")) path = path.Substring(1);
                    data = File.ReadAllBytes(path);
                }
                else if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    using (HttpResponseMessage response = await http.GetAsync(url))
                    {
                        data = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode) errorText = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                else errorText = "<url> malformed";
            }
            catch (Exception e)
            {
                errorText = e.Message;
            }
            done = true;
        }

        public string url { get; private set; }
        public bool isDone { get { return done; } }
        /// <summary>
        /// Only 0 or 1 here, where Unity reports the fraction of the download done.
        /// </summary>
        public float progress { get { return done ? 1f : 0f; } }
        public string error { get { return errorText; } }
        public byte[] bytes { get { return data ?? new byte[0]; } }

        public string text { get { return TextAsset.Decode(bytes); } }

        public AssetBundle assetBundle { get { return data == null ? null : AssetBundle.CreateFromMemoryImmediate(data); } }

        public Texture2D texture { get { return new Texture2D(2, 2); } }

        internal override bool keepWaiting { get { return !done; } }

        public void Dispose() { }
    }
}

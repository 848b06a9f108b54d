// Stand-in for UnityEngine.Networking's UnityWebRequest: real HTTP through an HttpClient
// with default settings (so the standard proxy environment applies), run on a worker task; the
// returned operation turns done when the response is in.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    /// <summary>
    /// Unlike Unity's request, this one has no isDone, result, progress or Abort members;
    /// completion shows only through the operation SendWebRequest returns, and failure only through
    /// error and the two error flags.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        volatile bool done, disposed;
        bool sent;

        public UnityWebRequest(string url) : this(url, "GET") { }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler) : this(url, method)
        {
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public string error { get; private set; }
        public long responseCode { get; private set; }

        public void SetRequestHeader(string name, string value) => headers[name] = value;

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET", new DownloadHandlerBuffer(), null);

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            var request = new UnityWebRequest(uri, "POST", new DownloadHandlerBuffer(), new UploadHandlerRaw(formData.data));
            foreach (var h in formData.headers) request.SetRequestHeader(h.Key, h.Value);
            return request;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (sent) throw new InvalidOperationException("UnityWebRequest has already been sent; its request cannot be sent again");
            sent = true;
            var op = new UnityWebRequestAsyncOperation();
            if (timeout > 0) cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            Task.Run(Send).ContinueWith(_ => { done = true; op.MarkDone(); });
            return op;
        }

        async Task Send()
        {
            try
            {
                var msg = new HttpRequestMessage(new HttpMethod(method), url);
                byte[] body = uploadHandler?.data;
                if (body != null)
                {
                    msg.Content = new ByteArrayContent(body);
                    headers.TryGetValue("Content-Type", out string type);
                    msg.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(type ?? "application/octet-stream");
                }
                foreach (var h in headers)
                {
                    if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) continue;
                    if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value)) msg.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
                using var client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
                using HttpResponseMessage response = await client.SendAsync(msg, cancel.Token);
                byte[] data = await response.Content.ReadAsByteArrayAsync(cancel.Token);
                responseCode = (long)response.StatusCode;
                downloadHandler?.Receive(data);
                if (responseCode >= 400)
                {
                    isHttpError = true;
                    error = $"HTTP/{response.Version} {responseCode} {response.ReasonPhrase}";
                }
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e is OperationCanceledException ? (disposed ? "Request aborted" : "Request timeout")
                    : (e as HttpRequestException)?.HttpRequestError switch
                    {
                        HttpRequestError.NameResolutionError => "Cannot resolve destination host",
                        HttpRequestError.ConnectionError => "Cannot connect to destination host",
                        _ => e.Message,
                    };
            }
        }

        // Aborts a request still in flight.
        public void Dispose()
        {
            // Unity's Dispose also disposes the download and upload handlers by default; this one
            // only cancels the request.
            if (disposed) return;
            disposed = true;
            if (!done) cancel.Cancel();
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri) => GetTexture(uri, false);
        public static UnityWebRequest GetTexture(Uri uri) => GetTexture(uri.AbsoluteUri, false);
        public static UnityWebRequest GetTexture(Uri uri, bool nonReadable) => GetTexture(uri.AbsoluteUri, nonReadable);
        public static UnityWebRequest GetTexture(string uri, bool nonReadable) =>
            new UnityWebRequest(uri, "GET", new DownloadHandlerTexture(!nonReadable), null);
    }
}

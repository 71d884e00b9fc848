/*
 * Runs an HttpListener on a loopback port taken from ServerStandIn.FreePort and, from the
 * constructor on, serves requests one at a time in a background loop. For each request it stores
 * the method, raw URL, Authorization header and body as LastRequest, counts it in Requests, and
 * replies with the fixed status, reason phrase and body. Dispose closes the listener, which ends
 * the loop.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace elneLia.Tests.Support
{
    /// <summary>A request as it reached the <see cref="FixedAnswerServer"/>.</summary>
    public sealed record ReceivedRequest(string Method, string Url, string Authorization, string Body);

    /// <summary>
    /// A listener on a free loopback port that answers every request with the given status, reason phrase and JSON body;
    /// counts the requests and keeps the last one.
    /// </summary>
    public sealed class FixedAnswerServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public FixedAnswerServer(int status, string reasonPhrase, string body)
        {
            BaseUri = new Uri($"http://127.0.0.1:{ServerStandIn.FreePort()}/");
            _listener.Prefixes.Add(BaseUri.ToString());
            _listener.Start();
            // Not awaited, so the constructor returns while the loop keeps answering until
            // Dispose.
            _ = AnswerAsync(status, reasonPhrase, body);
        }

        public Uri BaseUri { get; }

        public int Requests { get; private set; }

        public ReceivedRequest LastRequest { get; private set; }

        private async Task AnswerAsync(int status, string reasonPhrase, string body)
        {
            // Encoded once, so every response carries the same bytes.
            var bytes = Encoding.UTF8.GetBytes(body);
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // After Dispose closes the listener this throws; the filter ends the loop only
                    // then, when IsListening is false.
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    LastRequest = new ReceivedRequest(context.Request.HttpMethod, context.Request.RawUrl,
                        context.Request.Headers["Authorization"], await reader.ReadToEndAsync());
                Requests++;
                context.Response.StatusCode = status;
                context.Response.StatusDescription = reasonPhrase;
                // An empty body goes out with no Content-Type and a Content-Length of 0.
                if (bytes.Length > 0)
                    context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        public void Dispose() => _listener.Close();
    }
}

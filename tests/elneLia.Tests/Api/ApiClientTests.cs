using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;
using Microsoft.Rest;
using Newtonsoft.Json.Linq;
using Xunit;

namespace elneLia.Tests.Api
{
    /// <summary>
    /// The API client against a listener on a free loopback port: what goes over the wire and what
    /// comes back to the caller.
    /// </summary>
    public class ApiClientTests
    {
        [Fact]
        public async Task Authorize_posts_the_login_as_json_with_basic_credentials_and_parses_the_answer()
        {
            using var server = new OneShotServer(200, "OK",
                "{\"Token\":\"abc123\",\"RequiresSecondFactor\":false,\"UserPermissions\":[\"Results_View\"],\"Fullname\":\"Dr. Test\",\"Version\":\"3.1\"}");
            using var client = new FenlaNexAPIv3(new BasicAuthenticationCredentials()) { BaseUri = server.BaseUri };
            var login = new LoginRequest { Username = "doc", Password = "secret", RequestUserData = true };

            using var response = await client.Authentication.AuthorizeWithHttpMessagesAsync(login);

            var request = await server.Received;
            Assert.Equal("POST", request.Method);
            Assert.Equal("/api/v3/Authentication/Authorize", request.Url);
            Assert.Equal("Basic Og==", request.Authorization);
            var body = JObject.Parse(request.Body);
            Assert.Equal("doc", (string)body["Username"]);
            Assert.Equal("secret", (string)body["Password"]);
            Assert.True((bool)body["RequestUserData"]);
            Assert.Equal("None", (string)body["LayoutEngine"]);
            Assert.Equal("NoDocuments", (string)body["DocumentFormat"]);
            Assert.Null(body["PushIdentifier"]);

            Assert.Equal(HttpStatusCode.OK, response.Response.StatusCode);
            Assert.Equal("abc123", response.Body.Token);
            Assert.Equal("Dr. Test", response.Body.Fullname);
            Assert.Equal("3.1", response.Body.Version);
            Assert.Equal(new[] { "Results_View" }, response.Body.UserPermissions);
        }

        [Fact]
        public async Task A_non_200_answer_reaches_the_caller_with_status_reason_phrase_and_error_body()
        {
            const string error = "{\"ErrorCode\":\"Unknown\",\"Description\":\"No such result\"}";
            using var server = new OneShotServer(404, "Result not found", error);
            using var client = new FenlaNexAPIv3(new TokenCredentials("t0k")) { BaseUri = server.BaseUri };

            var ex = await Assert.ThrowsAsync<HttpOperationException>(
                () => client.Result.GetWithHttpMessagesAsync(5, true));

            var request = await server.Received;
            Assert.Equal("GET", request.Method);
            Assert.Equal("/api/v3/Result/Get?resultId=5&markAsRead=true", request.Url);
            Assert.Equal("Bearer t0k", request.Authorization);
            Assert.Equal(HttpStatusCode.NotFound, ex.Response.StatusCode);
            Assert.Equal("Result not found", ex.Response.ReasonPhrase);
            Assert.Equal(error, ex.Response.Content);
            Assert.Equal("No such result", (string)((JObject)ex.Body)["Description"]);
        }

        private sealed record ReceivedRequest(string Method, string Url, string Authorization, string Body);

        /// <summary>
        /// Answers the first request with the given status, reason phrase and JSON body.
        /// </summary>
        private sealed class OneShotServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();

            public OneShotServer(int status, string reasonPhrase, string json)
            {
                BaseUri = new Uri($"http://127.0.0.1:{FreePort()}/");
                _listener.Prefixes.Add(BaseUri.ToString());
                _listener.Start();
                Received = AnswerAsync(status, reasonPhrase, json);
            }

            public Uri BaseUri { get; }

            public Task<ReceivedRequest> Received { get; }

            private async Task<ReceivedRequest> AnswerAsync(int status, string reasonPhrase, string json)
            {
                var context = await _listener.GetContextAsync();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = await reader.ReadToEndAsync();
                var received = new ReceivedRequest(context.Request.HttpMethod, context.Request.RawUrl, context.Request.Headers["Authorization"], body);

                var bytes = Encoding.UTF8.GetBytes(json);
                context.Response.StatusCode = status;
                context.Response.StatusDescription = reasonPhrase;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
                return received;
            }

            private static int FreePort()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                return port;
            }

            public void Dispose() => _listener.Close();
        }
    }
}

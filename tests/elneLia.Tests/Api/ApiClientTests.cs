/*
 * Checks the generated v3 API client against FixedAnswerServer, which gives every request one
 * fixed status, reason phrase and body and records the last request it received. Each test starts
 * the server, points the client's BaseUri at it and makes one call. It then checks
 * server.LastRequest for the method, the path with its query, the Authorization header and the
 * JSON body. Last, it checks what reaches the caller: the parsed response, or the exception thrown
 * for a non-200 answer.
 */
using System.Net;
using System.Threading.Tasks;
using elneLia.Tests.Support;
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
            // The answer is fixed before the call, so each parsed field asserted below must match
            // this JSON exactly.
            using var server = new FixedAnswerServer(200, "OK",
                "{\"Token\":\"abc123\",\"RequiresSecondFactor\":false,\"UserPermissions\":[\"Results_View\"],\"Fullname\":\"Dr. Test\",\"Version\":\"3.1\"}");
            // The credentials are built with no user name or password, yet a Basic header is still
            // sent; its exact value is pinned below.
            using var client = new FenlaNexAPIv3(new BasicAuthenticationCredentials()) { BaseUri = server.BaseUri };
            var login = new LoginRequest { Username = "doc", Password = "secret", RequestUserData = true };

            using var response = await client.Authentication.AuthorizeWithHttpMessagesAsync(login);

            var request = server.LastRequest;
            Assert.Equal("POST", request.Method);
            Assert.Equal("/api/v3/Authentication/Authorize", request.Url);
            Assert.Equal("Basic Og==", request.Authorization);
            var body = JObject.Parse(request.Body);
            Assert.Equal("doc", (string)body["Username"]);
            Assert.Equal("secret", (string)body["Password"]);
            Assert.True((bool)body["RequestUserData"]);
            // LayoutEngine and DocumentFormat were never set on the LoginRequest, so these are the
            // values the client sends for them unset. The JObject indexer returns null only for a
            // missing key, so PushIdentifier must be left out of the body rather than written as
            // JSON null.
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
            using var server = new FixedAnswerServer(404, "Result not found", error);
            using var client = new FenlaNexAPIv3(new TokenCredentials("t0k")) { BaseUri = server.BaseUri };

            // The client throws HttpOperationException instead of returning for the 404. The test
            // then checks that the exception keeps the status, the reason phrase, the raw content
            // and the body parsed as JSON.
            var ex = await Assert.ThrowsAsync<HttpOperationException>(
                () => client.Result.GetWithHttpMessagesAsync(5, true));

            var request = server.LastRequest;
            Assert.Equal("GET", request.Method);
            // The two arguments become the query parameters resultId and markAsRead, with the bool
            // written in lower case.
            Assert.Equal("/api/v3/Result/Get?resultId=5&markAsRead=true", request.Url);
            Assert.Equal("Bearer t0k", request.Authorization);
            Assert.Equal(HttpStatusCode.NotFound, ex.Response.StatusCode);
            Assert.Equal("Result not found", ex.Response.ReasonPhrase);
            Assert.Equal(error, ex.Response.Content);
            Assert.Equal("No such result", (string)((JObject)ex.Body)["Description"]);
        }
    }
}

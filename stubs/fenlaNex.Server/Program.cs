// Stand-in for the fenlaNex Web API v3 server: a minimal API on 127.0.0.1 serving, at api/v3/{Group}/{Operation},
// the operations the app calls, from its data file (data.json, or the path given by --data or FENLANEX_SERVER_DATA).
// Start: dotnet run --project stubs/fenlaNex.Server [-- --urls http://127.0.0.1:5080]
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Http.Features;
using FenlaNexServer;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Logging.AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);

var dataPath = builder.Configuration["data"]
    ?? Environment.GetEnvironmentVariable("FENLANEX_SERVER_DATA")
    ?? Path.Combine(AppContext.BaseDirectory, "data.json");
var store = new Store(Data.Load(dataPath));

var app = builder.Build();
var json = new JsonSerializerOptions
{
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
};

void Op(string verb, string path, Func<Call, object> handler, Access access = Access.Token) =>
    app.MapMethods("/api/v3/" + path, new[] { verb }, async (HttpContext http) =>
    {
        JsonNode? body = null;
        var text = await new StreamReader(http.Request.Body).ReadToEndAsync();
        object result;
        try
        {
            if (!string.IsNullOrWhiteSpace(text))
                body = JsonNode.Parse(text);
            lock (store)
            {
                var session = store.SessionOf(http.Request.Headers.Authorization.ToString());
                result = access == Access.Token && session == null ? new ApiError(401, "Unauthorized")
                    : access == Access.Token && session!.SecondFactorPending ? new ApiError(401, "2FA required")
                    : access == Access.Session && session == null ? new ApiError(401, "Unauthorized")
                    : handler(new Call(http, session, body));
            }
        }
        catch (Exception e) when (e is JsonException or FormatException or InvalidOperationException)
        {
            result = new ApiError(400, "Bad Request", "Unknown", e.Message);
        }
        await Write(http, result);
    });

async Task Write(HttpContext http, object result)
{
    switch (result)
    {
        case ApiError e:
            http.Response.StatusCode = e.Status;
            http.Features.Get<IHttpResponseFeature>()!.ReasonPhrase = e.Reason;
            if (e.Code != null || e.Description != null)
                await http.Response.WriteAsJsonAsync(new { ErrorCode = e.Code ?? "Unknown", e.Description }, json);
            break;
        case NoBody:
            http.Response.StatusCode = 204;
            break;
        case FileBody f:
            http.Response.ContentType = f.ContentType;
            await http.Response.Body.WriteAsync(f.Content);
            break;
        default:
            await http.Response.WriteAsJsonAsync(result, result.GetType(), json);
            break;
    }
}

Op("POST", "Authentication/Authorize", store.Authorize, Access.Anonymous);
Op("POST", "Authentication/Authorize2F", store.Authorize2F, Access.Session);
Op("POST", "Authentication/Logout", store.Logout, Access.Session);
Op("POST", "Authentication/ResetPassword", store.ResetPassword, Access.Anonymous);
Op("POST", "Authentication/ChangePassword", store.ChangePassword, Access.Anonymous);
Op("POST", "Authentication/Register", store.Register, Access.Anonymous);
Op("GET", "Authentication/GetPasswordRules", store.GetPasswordRules, Access.Session);
Op("GET", "Device/GetCurrent", store.DeviceGetCurrent);
Op("PATCH", "Device/PatchPushSettings", store.DevicePatchPushSettings);
Op("GET", "Faq/GetList", store.FaqGetList);
Op("GET", "Faq/Get", store.FaqGet);
Op("POST", "Feedback/Create", store.FeedbackCreate);
Op("GET", "Laboratory/GetList", store.LaboratoryGetList);
Op("GET", "Laboratory/Get", store.LaboratoryGet);
Op("POST", "Laboratory/SendMessage", store.LaboratorySendMessage);
Op("GET", "Laboratory/GetMessageList", store.LaboratoryGetMessageList);
Op("GET", "Laboratory/GetMessage", store.LaboratoryGetMessage);
Op("GET", "MobileApp/UpdateInfo", store.MobileAppUpdateInfo);
Op("GET", "News/GetList", store.NewsGetList);
Op("GET", "News/Get", store.NewsGet);
Op("GET", "Patient/Get", store.PatientGet);
Op("GET", "Patient/GetList", store.PatientGetList);
Op("GET", "Request/GetList", store.RequestGetList);
Op("GET", "Request/Get", store.RequestGet);
Op("GET", "Sender/Get", store.SenderGet);
Op("GET", "Result/GetList", store.ResultGetList);
Op("GET", "Result/Get", store.ResultGet);
Op("GET", "Result/GetCounter", store.ResultGetCounter);
Op("GET", "Result/GetCumulativeValues", store.ResultGetCumulativeValues);
Op("GET", "Result/GetCumulativeResults", store.ResultGetCumulativeResults);
Op("GET", "Result/GetDocument", store.ResultGetDocument);
Op("GET", "Result/DownloadDocument", store.ResultDownloadDocument);
Op("POST", "Result/MarkAsRead", c => store.Mark(c, r => r.IsRead = true));
Op("POST", "Result/MarkAsUnread", c => store.Mark(c, r => r.IsRead = false));
Op("POST", "Result/MarkAsFavorite", c => store.Mark(c, r => r.IsFavorite = true));
Op("POST", "Result/MarkAsNotFavorite", c => store.Mark(c, r => r.IsFavorite = false));
Op("POST", "Result/MarkAsArchived", c => store.Mark(c, r => r.IsArchived = true));
Op("POST", "Result/MarkAsNotArchived", c => store.Mark(c, r => r.IsArchived = false));
Op("GET", "Result/UserFilters", store.ResultUserFilters);

app.Run();

namespace FenlaNexServer
{
    /// <summary>Anonymous: no token needed; Session: any token, also one still waiting for its second factor; Token: a complete login.</summary>
    public enum Access { Anonymous, Session, Token }

    /// <summary>An error answer: status, reason phrase and, when Code or Description is set, the body {ErrorCode, Description}.</summary>
    public sealed record ApiError(int Status, string Reason, string? Code = null, string? Description = null);

    public sealed class NoBody { public static readonly NoBody Instance = new(); }

    public sealed record FileBody(byte[] Content, string ContentType);

    /// <summary>One request: its session, query parameters (by their C# names) and JSON body.</summary>
    public sealed class Call(HttpContext http, Session? session, JsonNode? body)
    {
        public HttpContext Http => http;
        public Session? Session => session;
        public JsonNode? Body => body;

        public string? S(string name) => http.Request.Query.TryGetValue(name, out var v) && v.Count > 0 ? v[0] : null;
        public int? I(string name) => S(name) is { } s ? int.Parse(s) : null;
        public bool? B(string name) => S(name) is { } s ? bool.Parse(s) : null;
        public DateTime? D(string name) => S(name) is { } s ? DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : null;
        public List<string> Strings(string name) => http.Request.Query[name].Where(x => !string.IsNullOrEmpty(x)).Select(x => x!).ToList();
        public List<int> Ints(string name) => Strings(name).Select(int.Parse).ToList();

        public string? BodyS(string name) => body?[name] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;
        public int? BodyI(string name) => body?[name] is JsonValue v && v.TryGetValue<int>(out var i) ? i : null;
        public bool BodyB(string name) => body?[name] is JsonValue v && v.TryGetValue<bool>(out var b) && b;

        /// <summary>Scheme and host the request came in on, e.g. http://127.0.0.1:5080.</summary>
        public string BaseUrl => $"{http.Request.Scheme}://{http.Request.Host}";
    }
}

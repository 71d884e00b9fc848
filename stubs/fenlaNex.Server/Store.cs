// Stand-in for the fenlaNex Web API v3 server: the state in memory (sessions, devices, marks, messages, feedback)
// and the operations of the groups Authentication, Device, Faq, Feedback, Laboratory, MobileApp, News, Patient, Request and Sender.
using System.Text.Json.Nodes;

namespace FenlaNexServer;

public sealed partial class Store
{
    private readonly Data _data;
    private readonly Dictionary<string, Session> _sessions = new();
    private readonly Dictionary<string, Device> _devices = new();
    private readonly List<JsonNode> _feedback = new();
    private readonly List<JsonNode> _registrations = new();

    public Store(Data data)
    {
        _data = data;
        foreach (var m in data.Messages.Where(m => m.Created == default))
            m.Created = Data.At(m.DayOffset, m.Hour);
    }

    private static readonly ApiError InvalidLogin = new(401, "Invalid username or password");
    private static ApiError NotFound(string what) => new(404, "Not Found", null, what + " not found.");
    private static ApiError BadRequest(string why) => new(400, "Bad Request", null, why);

    /// <summary>The session of a "Bearer token" header; null for none, Basic or an unknown token.</summary>
    public Session? SessionOf(string authorization) =>
        authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
        && _sessions.TryGetValue(authorization[7..].Trim(), out var s) ? s : null;

    private User? FindUser(string? username) =>
        _data.Users.FirstOrDefault(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase));

    /// <summary>Paging with a 1-based page; the app sends int.MaxValue - 1 as the page size for "all".</summary>
    private static List<T> Page<T>(IEnumerable<T> items, int page, int size) =>
        items.Skip((int)Math.Min(int.MaxValue, Math.Max(0, (long)page - 1) * size)).Take(size).ToList();

    private static bool Contains(string? text, string query) => text?.Contains(query, StringComparison.OrdinalIgnoreCase) == true;

    #region Authentication

    public object Authorize(Call c)
    {
        var user = FindUser(c.BodyS("Username"));
        if (user == null || user.Password != c.BodyS("Password"))
            return InvalidLogin;
        if (user.PasswordExpired)
            return new ApiError(403, "Password expired", "UserPasswordExpired", "The password has expired and must be changed.");

        var deviceKey = c.BodyS("DeviceKey") ?? "";
        if (!_devices.TryGetValue(deviceKey, out var device))
        {
            var p = _data.DefaultPush;
            _devices[deviceKey] = device = new Device
            {
                Id = _devices.Count + 1,
                DeviceKey = deviceKey,
                Push = new Push
                {
                    PushNormal = p.PushNormal, PushUrgent = p.PushUrgent, PushConfirmable = p.PushConfirmable,
                    PushPathological = p.PushPathological, PushHighPathological = p.PushHighPathological, PushNews = p.PushNews,
                },
            };
        }
        device.Name = c.BodyS("DeviceName") ?? "";
        device.Model = c.BodyS("DeviceModel") ?? "";
        device.OperatingSystem = c.BodyS("OperatingSystem") ?? "Unknown";
        device.OperatingSystemName = $"{device.OperatingSystem} {c.BodyS("OperatingSystemVersion")}".Trim();
        device.LastUsageDate = Data.Now;

        var token = Guid.NewGuid().ToString("N");
        var pending = user.SecondFactorCode != null && !user.TrustedDevices.Contains(deviceKey);
        _sessions[token] = new Session { User = user, Device = device, SecondFactorPending = pending };
        return new
        {
            Token = token,
            PasswordExpired = false,
            RequiresSecondFactor = pending,
            TwoFactorRegistrationIncomplete = false,
            user.UserPermissions,
            user.Fullname,
            user.Email,
            user.Phone,
            Version = _data.ServerVersion,
        };
    }

    /// <summary>409 when the session waits for no second factor, 403 for a wrong code.</summary>
    public object Authorize2F(Call c)
    {
        var session = c.Session!;
        if (!session.SecondFactorPending)
            return new ApiError(409, "No second factor pending");
        if (c.BodyS("Code")?.Trim() != session.User.SecondFactorCode)
            return new ApiError(403, "Invalid second factor");
        session.SecondFactorPending = false;
        if (c.BodyB("MarkDeviceAsTrusted") && !session.User.TrustedDevices.Contains(session.Device.DeviceKey))
            session.User.TrustedDevices.Add(session.Device.DeviceKey);
        return NoBody.Instance;
    }

    public object Logout(Call c)
    {
        _sessions.Remove(c.Http.Request.Headers.Authorization.ToString()[7..].Trim());
        return NoBody.Instance;
    }

    public object ResetPassword(Call c)
    {
        var username = c.BodyS("Username");
        var email = c.BodyS("Email");
        if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(email))
            return BadRequest("Username and e-mail are required.");
        var user = FindUser(username);
        if (user == null || !string.Equals(user.Email, email.Trim(), StringComparison.OrdinalIgnoreCase))
            return NotFound("User with this e-mail");
        Console.WriteLine($"[reset password] a reset link for {user.Username} goes to {user.Email}");
        return NoBody.Instance;
    }

    /// <summary>Works without a login (an expired password is renewed before one): the body names the user.</summary>
    public object ChangePassword(Call c)
    {
        var user = FindUser(c.BodyS("Username"));
        if (user == null || user.Password != c.BodyS("OldPassword"))
            return InvalidLogin;
        var newPassword = c.BodyS("NewPassword") ?? "";
        if (newPassword == user.Password)
            return BadRequest("The new password must differ from the old one.");
        if (RuleViolation(newPassword) is { } violation)
            return BadRequest(violation);
        user.Password = newPassword;
        user.PasswordExpired = false;
        return NoBody.Instance;
    }

    private string? RuleViolation(string password)
    {
        bool Rule(string name) => _data.PasswordRules[name]?.GetValue<bool>() == true;
        var minimum = _data.PasswordRules["MinimumPasswordLength"]?.GetValue<int>() ?? 0;
        if (password.Length < minimum) return $"The password must have at least {minimum} characters.";
        if (Rule("PasswordMustContainDigit") && !password.Any(char.IsDigit)) return "The password must contain a digit.";
        if (Rule("MustContainUpperCaseLetter") && !password.Any(char.IsUpper)) return "The password must contain an upper-case letter.";
        if (Rule("MustContainLowerCaseLetter") && !password.Any(char.IsLower)) return "The password must contain a lower-case letter.";
        if (Rule("MustContainSpecialCharacter") && password.All(char.IsLetterOrDigit)) return "The password must contain a special character.";
        return null;
    }

    public object Register(Call c)
    {
        foreach (var field in new[] { "Firstname", "Lastname", "CompanyName", "Email" })
            if (string.IsNullOrWhiteSpace(c.BodyS(field)))
                return BadRequest(field + " is required.");
        var email = c.BodyS("Email")!.Trim();
        var at = email.IndexOf('@');
        if (at < 1 || email.IndexOf('.', at) < at + 2 || email.EndsWith('.'))
            return BadRequest("The e-mail address is not valid.");
        if (_data.Users.Any(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase))
            || _registrations.Any(r => string.Equals(r["Email"]?.ToString(), email, StringComparison.OrdinalIgnoreCase)))
            return new ApiError(409, "Conflict", null, "This e-mail address is already registered.");
        _registrations.Add(c.Body!.DeepClone());
        Console.WriteLine($"[register] {c.Body!.ToJsonString()}");
        return NoBody.Instance;
    }

    public object GetPasswordRules(Call c) => _data.PasswordRules;

    #endregion

    #region Device, Faq, Feedback, MobileApp, News, Sender

    private static object DeviceInfo(Device d) => new
    {
        d.Id,
        d.Name,
        d.DeviceKey,
        d.LastUsageDate,
        IsOnline = true,
        d.Model,
        d.Push.PushNormal,
        d.Push.PushUrgent,
        d.Push.PushConfirmable,
        d.Push.PushPathological,
        d.Push.PushHighPathological,
        d.Push.PushNews,
        IsLocked = false,
        d.OperatingSystem,
        d.OperatingSystemName,
    };

    public object DeviceGetCurrent(Call c) => DeviceInfo(c.Session!.Device);

    public object DevicePatchPushSettings(Call c)
    {
        var p = c.Session!.Device.Push;
        p.PushNormal = c.B("pushNormal") ?? p.PushNormal;
        p.PushUrgent = c.B("pushUrgent") ?? p.PushUrgent;
        p.PushConfirmable = c.B("pushConfirmable") ?? p.PushConfirmable;
        p.PushPathological = c.B("pushPathological") ?? p.PushPathological;
        p.PushHighPathological = c.B("pushHighPathological") ?? p.PushHighPathological;
        p.PushNews = c.B("pushNews") ?? p.PushNews;
        return DeviceInfo(c.Session.Device);
    }

    public object FaqGetList(Call c) => new
    {
        Items = Page(_data.Faq, c.I("currentPage") ?? 1, c.I("itemsPerPage") ?? 25).Select(f => new { f.Question, f.Answer }),
    };

    public object FaqGet(Call c) => _data.Faq.FirstOrDefault(f => f.Id == c.I("id")) is { } f
        ? new { f.Id, f.Question, f.Answer } : NotFound("FAQ entry");

    public object FeedbackCreate(Call c)
    {
        if (string.IsNullOrWhiteSpace(c.BodyS("Comment")))
            return BadRequest("The comment is required.");
        if (c.BodyI("Rating") is not (>= 1 and <= 5))
            return BadRequest("The rating lies between 1 and 5.");
        var entry = c.Body!.DeepClone();
        entry["User"] = c.Session!.User.Username;
        entry["Created"] = Data.Now.ToString("s");
        _feedback.Add(entry);
        Console.WriteLine($"[feedback #{_feedback.Count}] {entry.ToJsonString()}");
        return NoBody.Instance;
    }

    public object MobileAppUpdateInfo(Call c)
    {
        if (!Version.TryParse(c.S("version"), out var version))
            return BadRequest("The version is missing or not valid.");
        var current = Version.Parse(_data.App.CurrentVersion);
        var minimum = Version.Parse(_data.App.MinimumVersion);
        return new
        {
            _data.App.CurrentVersion,
            _data.App.MinimumVersion,
            UpdateType = Compare(version, minimum) < 0 ? "Required" : Compare(version, current) < 0 ? "Optional" : "None",
        };
    }

    /// <summary>Compares versions with missing parts read as 0 (1.2 equals 1.2.0).</summary>
    private static int Compare(Version a, Version b) =>
        new Version(a.Major, a.Minor, Math.Max(a.Build, 0), Math.Max(a.Revision, 0))
            .CompareTo(new Version(b.Major, b.Minor, Math.Max(b.Build, 0), Math.Max(b.Revision, 0)));

    private object NewsEntry(News n) => new
    {
        n.Id,
        n.Title,
        n.Teaser,
        n.Content,
        n.Importance,
        Created = Data.At(n.DayOffset, 9),
        CreatedBy = new { Id = 1, Fullname = n.Author },
        n.IsContentFormatted,
        n.ShowOnDashboardForm,
    };

    public object NewsGetList(Call c)
    {
        var dashboard = c.B("showOnDashboardForm");
        var news = _data.News.Where(n => dashboard == null || n.ShowOnDashboardForm == dashboard)
            .OrderByDescending(n => n.DayOffset).ThenByDescending(n => n.Id).ToList();
        int page = c.I("currentPage") ?? 1, size = c.I("itemsPerPage") ?? 25;
        return new { CurrentPage = page, ItemsPerPage = size, TotalItemsCount = news.Count, Items = Page(news, page, size).Select(NewsEntry) };
    }

    public object NewsGet(Call c) => _data.News.FirstOrDefault(n => n.Id == c.I("id")) is { } n ? NewsEntry(n) : NotFound("News entry");

    public object SenderGet(Call c) => new { _data.Senders };

    private JsonObject? Sender(int id) => _data.Senders.FirstOrDefault(s => s["Id"]?.GetValue<int>() == id);

    private string SenderName(int id) => Sender(id)?["Fullname"]?.ToString() ?? "";

    #endregion

    #region Laboratory

    private Laboratory? Lab(int? id) => _data.Laboratories.FirstOrDefault(l => l.Id == id);

    private static JsonObject With(JsonObject source, params (string Key, JsonNode? Value)[] extra)
    {
        var copy = (JsonObject)source.DeepClone();
        foreach (var (key, value) in extra)
            copy[key] = value;
        return copy;
    }

    private static JsonArray Array(IEnumerable<JsonObject> items) => new(items.Select(i => (JsonNode)i.DeepClone()).ToArray());

    public object LaboratoryGetList(Call c)
    {
        var column = c.S("sortColumn") ?? "Name";
        Func<Laboratory, string> key = column == "Name" || column == "None" ? l => l.Name
            : column is "Street" or "Zip" or "City" ? l => l.Address[column]?.ToString() ?? ""
            : l => l.Contact[column]?.ToString() ?? "";
        var labs = c.S("sortDirection") == "Descending"
            ? _data.Laboratories.OrderByDescending(key, StringComparer.CurrentCultureIgnoreCase).ToList()
            : _data.Laboratories.OrderBy(key, StringComparer.CurrentCultureIgnoreCase).ToList();
        int page = c.I("currentPage") ?? 1, size = c.I("itemsPerPage") ?? 25;
        return new
        {
            CurrentPage = page,
            ItemsPerPage = size,
            TotalItemsCount = labs.Count,
            Items = Page(labs, page, size).Select(l => new
            {
                l.Id,
                l.Name,
                l.Address,
                Contact = With(l.Contact, ("InquiryTopic", Array(l.InquiryTopics))),
            }),
        };
    }

    public object LaboratoryGet(Call c)
    {
        if (Lab(c.I("id")) is not { } l)
            return NotFound("Laboratory");
        return new
        {
            l.Name,
            l.Address,
            Contact = With(l.Contact, ("InquiryTopics", Array(l.InquiryTopics))),
            l.ContactPersons,
            Senders = _data.Senders.Where(s => s["LaboratoryId"]?.GetValue<int>() == l.Id)
                .Select(s => new { Id = s["Id"]!.GetValue<int>(), Name = s["Fullname"]?.ToString() }),
        };
    }

    private object MessageEntry(LabMessage m) => new
    {
        m.Id,
        m.DeviceId,
        m.SenderId,
        m.ResultId,
        m.Message,
        m.Name,
        m.Phone,
        m.EMail,
        ProcessedOn = m.State == "Open" ? (DateTime?)null : m.Created,
        ResolvedOn = m.State == "Done" ? m.Created : (DateTime?)null,
        m.UserNameProcessed,
        UserNameResolved = m.State == "Done" ? m.UserNameProcessed : null,
        m.State,
        m.ParentId,
        m.Created,
        Modified = m.Created,
        HasReply = _data.Messages.Any(x => x.ParentId == m.Id),
        m.TopicId,
    };

    /// <summary>
    /// Takes the laboratory from the topic, else from the result, else from the sender.
    /// A message joins the conversation of the messages with the same laboratory, sender, result and topic.
    /// </summary>
    public object LaboratorySendMessage(Call c)
    {
        var text = c.BodyS("Message");
        if (string.IsNullOrWhiteSpace(text))
            return BadRequest("The message is empty.");
        int? resultId = c.BodyI("ResultId"), senderId = c.BodyI("SenderId"), topicId = c.BodyI("TopicId");
        var result = resultId == null ? null : _data.Results.FirstOrDefault(r => r.Id == resultId);
        if (resultId != null && result == null)
            return NotFound("Result");
        var lab = topicId != null ? _data.Laboratories.FirstOrDefault(l => l.InquiryTopics.Any(t => t["Id"]?.GetValue<int>() == topicId))
            : result != null ? Lab(result.LaboratoryId)
            : senderId != null ? Lab(Sender(senderId.Value)?["LaboratoryId"]?.GetValue<int>())
            : null;
        if (lab == null)
            return NotFound("Laboratory");
        senderId ??= result?.SenderId
            ?? _data.Senders.Where(s => s["LaboratoryId"]?.GetValue<int>() == lab.Id).Select(s => s["Id"]!.GetValue<int>()).FirstOrDefault();
        var message = new LabMessage
        {
            Id = _data.Messages.Select(m => m.Id).DefaultIfEmpty(0).Max() + 1,
            LaboratoryId = lab.Id,
            SenderId = senderId.Value,
            ResultId = resultId,
            TopicId = topicId,
            DeviceId = c.Session!.Device.Id,
            Message = text.Trim(),
            Name = c.BodyS("Name"),
            EMail = c.BodyS("EMail"),
            Phone = c.BodyS("Phone"),
            Created = Data.Now,
        };
        _data.Messages.Add(message);
        Console.WriteLine($"[message #{message.Id} to {lab.Name}] {message.Message}");
        return NoBody.Instance;
    }

    public object LaboratoryGetMessageList(Call c)
    {
        var lab = Lab(c.I("laboratoryId"));
        if (lab == null)
            return NotFound("Laboratory");
        var resultId = c.I("resultId");
        return new
        {
            Entries = _data.Messages.Where(m => m.LaboratoryId == lab.Id && m.ParentId == null && (resultId == null || m.ResultId == resultId))
                .OrderByDescending(m => m.Created).Select(MessageEntry),
        };
    }

    /// <summary>The message with its whole conversation (the app picks the message by its id and sorts the rest by date).</summary>
    public object LaboratoryGetMessage(Call c)
    {
        var message = _data.Messages.FirstOrDefault(m => m.Id == c.I("id"));
        if (message == null)
            return NotFound("Message");
        var root = message.ParentId is { } parentId ? _data.Messages.First(m => m.Id == parentId) : message;
        bool SameConversation(LabMessage m) => m.LaboratoryId == root.LaboratoryId && m.SenderId == root.SenderId
            && m.ResultId == root.ResultId && m.TopicId == root.TopicId;
        var thread = _data.Messages.Where(m => m.ParentId == null && SameConversation(m)).ToList();
        thread.AddRange(_data.Messages.Where(m => m.ParentId != null && thread.Any(t => t.Id == m.ParentId)));
        return new { Entries = thread.OrderBy(m => m.Created).Select(MessageEntry) };
    }

    #endregion

    #region Patient

    private object PatientEntry(Patient p) => new
    {
        p.Id,
        p.AddName,
        p.PreWord,
        p.Firstname,
        p.Lastname,
        p.DateOfBirth,
        p.Title,
        p.Gender,
        CreatedOn = Data.At(p.CreatedDayOffset, 8),
        ModifiedOn = p.ModifiedDayOffset is { } m ? Data.At(m, 8) : (DateTime?)null,
        p.Age,
        p.AccountType,
        Sender = Sender(p.SenderId) is { } s ? new
        {
            Id = p.SenderId,
            Title = s["Title"]?.ToString(),
            Firstname = s["Firstname"]?.ToString(),
            Lastname = s["Lastname"]?.ToString(),
            Fullname = s["Fullname"]?.ToString(),
        } : null,
    };

    public object PatientGetList(Call c)
    {
        var query = c.S("patientSearchQuery")?.Trim();
        var senderQuery = c.S("senderSearchQuery")?.Trim();
        DateTime? bornFrom = c.D("birthDateFrom"), bornUntil = c.D("birthDateUntil");
        DateTime? createdFrom = c.D("creationDateFrom"), createdUntil = c.D("creationDateUntil");
        var senderIds = c.Ints("senderIds");
        var patients = _data.Patients.Where(p =>
            (string.IsNullOrEmpty(query) || Contains($"{p.Firstname} {p.Lastname}", query) || Contains($"{p.Lastname}, {p.Firstname}", query) || Contains(p.PatientNumber, query))
            && (string.IsNullOrEmpty(senderQuery) || Contains(SenderName(p.SenderId), senderQuery))
            && (bornFrom == null || p.BirthDate >= bornFrom.Value.Date) && (bornUntil == null || p.BirthDate <= bornUntil.Value.Date)
            && (createdFrom == null || Data.At(p.CreatedDayOffset, 8) >= createdFrom.Value.Date)
            && (createdUntil == null || Data.At(p.CreatedDayOffset, 8).Date <= createdUntil.Value.Date)
            && (senderIds.Count == 0 || senderIds.Contains(p.SenderId)));

        Func<Patient, IComparable> key = c.S("patientSortColumn") switch
        {
            "Created" => p => p.CreatedDayOffset,
            "Modified" => p => p.ModifiedDayOffset ?? p.CreatedDayOffset,
            "Sender" => p => SenderName(p.SenderId),
            "DateOfBirth" => p => p.BirthDate,
            _ => p => $"{p.Lastname}, {p.Firstname}",
        };
        var sorted = (c.S("patientSortDirection") == "Descending" ? patients.OrderByDescending(key) : patients.OrderBy(key)).ToList();
        int page = c.I("currentPage") ?? 1, size = c.I("itemsPerPage") ?? 25;
        return new { CurrentPage = page, ItemsPerPage = size, TotalItemsCount = sorted.Count, Items = Page(sorted, page, size).Select(PatientEntry) };
    }

    public object PatientGet(Call c)
    {
        if (_data.Patients.FirstOrDefault(p => p.Id == c.I("id")) is not { } p)
            return NotFound("Patient");
        return new
        {
            p.AddName,
            p.PreWord,
            p.Title,
            p.PhoneNumber,
            p.Email,
            p.Address,
            p.PostBox,
            p.IsHzvPatient,
            p.InsurantIdent,
            p.InsuranceIdent,
            p.AccountType,
            p.ValidityDate,
            p.Id,
            SenderId = (int?)p.SenderId,
            p.PatientNumber,
            p.Firstname,
            p.Lastname,
            p.DateOfBirth,
            p.Gender,
        };
    }

    #endregion

    #region Request (service catalogue)

    private static readonly string[] CatalogueOnlyKeys = { "Id", "LaboratoryId", "Ident", "LaboratorySection", "Aliases" };

    public object RequestGetList(Call c)
    {
        var lab = Lab(c.I("laboratoryId"));
        if (lab == null)
            return NotFound("Laboratory");
        var search = c.S("searchString")?.Trim();
        var requests = _data.Catalogue.Where(r => r["LaboratoryId"]?.GetValue<int>() == lab.Id).Where(r =>
                string.IsNullOrEmpty(search) || Contains(r["Name"]?.ToString(), search) || Contains(r["Ident"]?.ToString(), search)
                || Contains(r["LaboratorySection"]?.ToString(), search)
                || (r["Aliases"] as JsonArray)?.Any(a => Contains(a?.ToString(), search)) == true
                || (r["Tests"] as JsonArray)?.Any(t => Contains(t?["Name"]?.ToString(), search)) == true
                || (r["Materials"] as JsonArray)?.Any(m => Contains(m?["Name"]?.ToString(), search)) == true)
            .OrderBy(r => r["Name"]?.ToString(), StringComparer.CurrentCultureIgnoreCase).ToList();
        int page = c.I("currentPage") ?? 1, size = c.I("itemsPerPage") ?? 25;
        return new
        {
            Items = Page(requests, page, size).Select(r => new
            {
                Id = r["Id"]!.GetValue<int>(),
                Ident = r["Ident"]?.ToString(),
                Name = r["Name"]?.ToString(),
                LaboratorySection = r["LaboratorySection"]?.ToString(),
                Aliases = r["Aliases"]?.DeepClone(),
            }),
            CurrentPage = page,
            ItemsPerPage = size,
            TotalItemsCount = requests.Count,
        };
    }

    public object RequestGet(Call c)
    {
        if (_data.Catalogue.FirstOrDefault(r => r["Id"]?.GetValue<int>() == c.I("id")) is not { } request)
            return NotFound("Request");
        var response = (JsonObject)request.DeepClone();
        foreach (var key in CatalogueOnlyKeys)
            response.Remove(key);
        var lab = Lab(request["LaboratoryId"]?.GetValue<int>());
        if (lab != null && response["ServiceLocation"] == null)
            response["ServiceLocation"] = new JsonObject
            {
                ["Name"] = lab.Name,
                ["Street"] = $"{lab.Address["Street"]} {lab.Address["HouseNumber"]}".Trim(),
                ["Zip"] = lab.Address["Zip"]?.ToString(),
                ["City"] = lab.Address["City"]?.ToString(),
            };
        return response;
    }

    #endregion
}

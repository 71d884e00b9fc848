// Stand-in for the fenlaNex Web API v3 server: the shape of its data file (data.json) and the state kept in memory.
// Dates in the file are day offsets from today, so "today" stays today whenever the server starts.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace FenlaNexServer;

public sealed class Data
{
    public string ServerVersion { get; set; } = "";
    public AppInfo App { get; set; } = new();
    public JsonObject PasswordRules { get; set; } = new();
    public Push DefaultPush { get; set; } = new();
    public List<User> Users { get; set; } = new();
    public List<JsonObject> Senders { get; set; } = new();
    public List<Laboratory> Laboratories { get; set; } = new();
    public List<Patient> Patients { get; set; } = new();
    public List<TestDef> Tests { get; set; } = new();
    public List<Result> Results { get; set; } = new();
    public List<LabMessage> Messages { get; set; } = new();
    public List<JsonObject> Catalogue { get; set; } = new();
    public List<News> News { get; set; } = new();
    public List<Faq> Faq { get; set; } = new();
    public List<JsonObject> UserFilters { get; set; } = new();

    public static Data Load(string path) =>
        JsonSerializer.Deserialize<Data>(File.ReadAllText(path), new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
        }) ?? throw new InvalidDataException(path);

    /// <summary>Today at midnight, without a zone (the API sends dates without one).</summary>
    public static DateTime Today => DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
    public static DateTime Now => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);
    public static DateTime At(int dayOffset, double hour) => Today.AddDays(dayOffset).AddHours(hour);
    /// <summary>When the server started: today's results due later than that are reported at the start instead.</summary>
    public static readonly DateTime Started = Now;
}

public sealed class AppInfo
{
    public string CurrentVersion { get; set; } = "";
    public string MinimumVersion { get; set; } = "";
}

public sealed class Push
{
    public bool PushNormal { get; set; }
    public bool PushUrgent { get; set; }
    public bool PushConfirmable { get; set; }
    public bool PushPathological { get; set; }
    public bool PushHighPathological { get; set; }
    public bool PushNews { get; set; }
}

public sealed class User
{
    public string Username { get; set; } = "";
    public string Password { get; set; } = "";
    public string Fullname { get; set; } = "";
    public string Email { get; set; } = "";
    public string Phone { get; set; } = "";
    public List<string> UserPermissions { get; set; } = new();
    /// <summary>Null: no second factor.</summary>
    public string? SecondFactorCode { get; set; }
    public bool PasswordExpired { get; set; }
    public List<string> TrustedDevices { get; set; } = new();
}

public sealed class Laboratory
{
    public int Id { get; set; }
    public string Name { get; set; } = "";
    public JsonObject Address { get; set; } = new();
    public JsonObject Contact { get; set; } = new();
    public List<JsonObject> InquiryTopics { get; set; } = new();
    public List<JsonObject> ContactPersons { get; set; } = new();
}

public sealed class Patient
{
    public int Id { get; set; }
    public string PatientNumber { get; set; } = "";
    public string? Title { get; set; }
    public string? PreWord { get; set; }
    public string? AddName { get; set; }
    public string Firstname { get; set; } = "";
    public string Lastname { get; set; } = "";
    public string DateOfBirth { get; set; } = "";
    public string Gender { get; set; } = "Unknown";
    public string AccountType { get; set; } = "Unknown";
    public int SenderId { get; set; }
    public int CreatedDayOffset { get; set; }
    public int? ModifiedDayOffset { get; set; }
    public string? PhoneNumber { get; set; }
    public string? Email { get; set; }
    public JsonObject? Address { get; set; }
    public JsonObject? PostBox { get; set; }
    public string? InsuranceIdent { get; set; }
    public string? InsurantIdent { get; set; }
    public bool? IsHzvPatient { get; set; }
    public string? ValidityDate { get; set; }
    public bool? IsPregnant { get; set; }
    public int? PregnancyWeek { get; set; }

    public DateTime BirthDate => DateTime.ParseExact(DateOfBirth, "yyyy-MM-dd", null);
    public int Age
    {
        get
        {
            var today = Data.Today;
            int age = today.Year - BirthDate.Year;
            return BirthDate.AddYears(age) > today ? age - 1 : age;
        }
    }
}

/// <summary>A test of the laboratory: where it belongs and its reference range.</summary>
public sealed class TestDef
{
    public string Ident { get; set; } = "";
    public string Name { get; set; } = "";
    public string? Unit { get; set; }
    public double? NormalLow { get; set; }
    public double? NormalHigh { get; set; }
    public string? NormalText { get; set; }
    /// <summary>Beyond these a value is highly pathological (VeryLow/VeryHigh).</summary>
    public double? CriticalLow { get; set; }
    public double? CriticalHigh { get; set; }
    public string Section { get; set; } = "";
    public string RequestIdent { get; set; } = "";
    public string RequestName { get; set; } = "";
}

public sealed class Result
{
    public int Id { get; set; }
    public int PatientId { get; set; }
    public int SenderId { get; set; }
    public int LaboratoryId { get; set; }
    public int? DoctorId { get; set; }
    public string? DoctorName { get; set; }
    public int DayOffset { get; set; }
    public double Hour { get; set; }
    public string LabNo { get; set; } = "";
    public string Type { get; set; } = "Endbefund";
    public string TypeOfResult { get; set; } = "Specialist";
    public bool IsHurried { get; set; }
    public bool IsEmergency { get; set; }
    public bool IsRead { get; set; }
    public bool IsFavorite { get; set; }
    public bool IsArchived { get; set; }
    public bool MustBeConfirmed { get; set; }
    public string? Notes { get; set; }
    public string? Diagnosis { get; set; }
    public string? SenderReference { get; set; }
    public string? ValidatedByShortcut { get; set; }
    public string? ValidatedByName { get; set; }
    public List<Document> Documents { get; set; } = new();
    public List<Value> Values { get; set; } = new();

    public DateTime ReportDate => Data.At(DayOffset, Hour) is var at && at > Data.Started ? Data.Started : at;
    /// <summary>Id of the value at index i: unique over all results.</summary>
    public int ValueId(int i) => Id * 100 + i + 1;
}

public sealed class Value
{
    public string Test { get; set; } = "";
    public double? Number { get; set; }
    public string? Text { get; set; }
    /// <summary>Set for text values; numbers get their flag from the reference range.</summary>
    public string? Flag { get; set; }
    public string? Notes { get; set; }
}

public sealed class Document
{
    public string Id { get; set; } = "";
    public string Title { get; set; } = "";
    public string? Description { get; set; }
    /// <summary>The lines printed into the generated PDF.</summary>
    public List<string> Lines { get; set; } = new();
}

public sealed class LabMessage
{
    public int Id { get; set; }
    public int LaboratoryId { get; set; }
    public int SenderId { get; set; }
    public int? ResultId { get; set; }
    public int? TopicId { get; set; }
    public int? ParentId { get; set; }
    public int DeviceId { get; set; }
    public string Message { get; set; } = "";
    public string? Name { get; set; }
    public string? Phone { get; set; }
    public string? EMail { get; set; }
    public string State { get; set; } = "Open";
    public string? UserNameProcessed { get; set; }
    /// <summary>Set when the message is sent; the data file gives DayOffset and Hour instead.</summary>
    public DateTime Created { get; set; }
    public int DayOffset { get; set; }
    public double Hour { get; set; }
}

public sealed class News
{
    public int Id { get; set; }
    public string Title { get; set; } = "";
    public string Teaser { get; set; } = "";
    public string Content { get; set; } = "";
    public string Importance { get; set; } = "Normal";
    public bool IsContentFormatted { get; set; }
    public bool ShowOnDashboardForm { get; set; }
    public int DayOffset { get; set; }
    public string Author { get; set; } = "";
}

public sealed class Faq
{
    public int Id { get; set; }
    public string Question { get; set; } = "";
    public string Answer { get; set; } = "";
}

/// <summary>A device known from a login (by its device key) with its push settings.</summary>
public sealed class Device
{
    public int Id { get; set; }
    public string DeviceKey { get; set; } = "";
    public string Name { get; set; } = "";
    public string Model { get; set; } = "";
    public string OperatingSystem { get; set; } = "Unknown";
    public string OperatingSystemName { get; set; } = "";
    public DateTime LastUsageDate { get; set; }
    public Push Push { get; set; } = new();
}

public sealed class Session
{
    public required User User { get; init; }
    public required Device Device { get; init; }
    public bool SecondFactorPending { get; set; }
}

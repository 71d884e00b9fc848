// Stand-in for the fenlaNex Web API v3 server: the operations of the group Result (lists, counters, details,
// cumulative views, documents, marks, saved filters), computed from the results in the data file.
using System.Globalization;

namespace FenlaNexServer;

public sealed partial class Store
{
    private TestDef Test(string ident) => _data.Tests.First(t => t.Ident == ident);

    private Patient PatientOf(Result r) => _data.Patients.First(p => p.Id == r.PatientId);

    /// <summary>The flag of a value: given for text values, else from the reference and critical range of its test.</summary>
    private static string Flag(Value v, TestDef t) =>
        v.Flag ?? (v.Number is not { } x ? "Normal"
            : x > t.CriticalHigh ? "VeryHigh" : x > t.NormalHigh ? "High"
            : x < t.CriticalLow ? "VeryLow" : x < t.NormalLow ? "Low" : "Normal");

    private static string FlagText(string flag) => flag switch
    {
        "High" => "+", "VeryHigh" => "++", "Low" => "-", "VeryLow" => "--", _ => "",
    };

    private bool IsPatho(Result r) => r.Values.Any(v => Flag(v, Test(v.Test)) != "Normal");
    private bool IsHighPatho(Result r) => r.Values.Any(v => Flag(v, Test(v.Test)) is "VeryHigh" or "VeryLow");
    private static bool IsUrgent(Result r) => r.IsHurried || r.IsEmergency;

    private static string ValueText(Value v) => v.Text ?? v.Number?.ToString(CultureInfo.InvariantCulture) ?? "";

    #region Filter

    /// <summary>The filter parameters shared by GetList and GetCounter (GetCounter names three of them differently).</summary>
    private sealed record ResultFilter(
        DateTime? Start, DateTime? End, string? Query, string? Category, List<string> Types, List<int> PatientIds, string? Area,
        List<int> SenderIds, string? SenderQuery, List<string> TestIdents, string? TestQuery, List<int> LaboratoryIds, List<int> DoctorIds);

    private static ResultFilter FilterOf(Call c, bool counter) => new(
        c.D(counter ? "startDateTime" : "startDate"), c.D(counter ? "endDateTime" : "endDate"),
        c.S(counter ? "searchQuery" : "query")?.Trim(), c.S("resultCategory"), c.Strings("resultTypes"), c.Ints("patientIds"), c.S("area"),
        c.Ints("senderIds"), c.S("senderQuery")?.Trim(), c.Strings("testIdents"), c.S("testQuery")?.Trim(), c.Ints("laboratoryIds"), c.Ints("doctorIds"));

    /// <summary>An end at midnight means the whole of that day.</summary>
    private static DateTime EndOf(DateTime end) => end.TimeOfDay == TimeSpan.Zero ? end.AddDays(1).AddTicks(-1) : end;

    /// <summary>Within start and end, where given (the filters of lists, counters and cumulative results).</summary>
    private static bool InPeriod(DateTime date, DateTime? start, DateTime? end) =>
        (start == null || date >= start) && (end == null || date <= EndOf(end.Value));

    /// <summary>Result type masks: a result matches when its type is among the chosen types (if any) and its kind among the chosen kinds (if any).</summary>
    private static readonly Dictionary<string, string> TypeMasks = new()
    {
        ["FinalResult"] = "Endbefund", ["PartialResult"] = "Teilbefund", ["PreliminaryResult"] = "VorlaeufigerBefund",
        ["ArchiveResult"] = "ArchivBefund", ["SubsequentRequest"] = "Nachforderung",
    };
    private static readonly Dictionary<string, string> KindMasks = new()
    {
        ["SpecialistResult"] = "Specialist", ["CollaborativeLaboratoryResult"] = "CollaborativeLaboratory", ["MicrobiologyResult"] = "Microbiology",
    };

    private bool Matches(Result r, ResultFilter f, bool withArea)
    {
        var patient = PatientOf(r);
        var types = f.Types.Where(TypeMasks.ContainsKey).Select(t => TypeMasks[t]).ToList();
        var kinds = f.Types.Where(KindMasks.ContainsKey).Select(t => KindMasks[t]).ToList();
        return InPeriod(r.ReportDate, f.Start, f.End)
            && (string.IsNullOrEmpty(f.Query) || Contains(r.LabNo, f.Query) || Contains($"{patient.Firstname} {patient.Lastname}", f.Query)
                || Contains($"{patient.Lastname}, {patient.Firstname}", f.Query) || Contains(SenderName(r.SenderId), f.Query)
                || Contains(r.SenderReference, f.Query) || Contains(r.Notes, f.Query) || Contains(r.Diagnosis, f.Query))
            && (types.Count == 0 || types.Contains(r.Type)) && (kinds.Count == 0 || kinds.Contains(r.TypeOfResult))
            && (f.PatientIds.Count == 0 || f.PatientIds.Contains(r.PatientId))
            && (f.SenderIds.Count == 0 || f.SenderIds.Contains(r.SenderId))
            && (string.IsNullOrEmpty(f.SenderQuery) || Contains(SenderName(r.SenderId), f.SenderQuery))
            && (f.TestIdents.Count == 0 || r.Values.Any(v => f.TestIdents.Contains(v.Test)))
            && (string.IsNullOrEmpty(f.TestQuery) || r.Values.Any(v => Contains(Test(v.Test).Name, f.TestQuery) || Contains(v.Test, f.TestQuery)))
            && (f.LaboratoryIds.Count == 0 || f.LaboratoryIds.Contains(r.LaboratoryId))
            && (f.DoctorIds.Count == 0 || r.DoctorId is { } d && f.DoctorIds.Contains(d))
            && (!withArea || f.Area switch { "Archived" => r.IsArchived, "All" => true, _ => !r.IsArchived })
            && f.Category switch
            {
                "Favorites" => r.IsFavorite,
                "New" => !r.IsRead,
                "Pathological" => IsPatho(r),
                "HighPathological" => IsHighPatho(r),
                "Urgent" => IsUrgent(r),
                _ => true,
            };
    }

    #endregion

    #region Lists and counters

    private object ListEntry(Result r)
    {
        var p = PatientOf(r);
        var sender = Sender(r.SenderId);
        var last = r.Documents.LastOrDefault();
        return new
        {
            r.IsRead,
            Patient = new { p.Id, p.DateOfBirth, p.Firstname, p.Lastname, p.Gender, p.IsPregnant, p.PregnancyWeek },
            r.Type,
            r.IsEmergency,
            IsUnconfirmed = r.MustBeConfirmed,
            LastDocument = last == null ? null : new
            {
                last.Id, Extension = ".pdf", Created = r.ReportDate, last.Title, IsPrintingAllowed = true, IsFileAvailable = true,
            },
            Sender = new
            {
                Id = r.SenderId,
                Lastname = sender?["Lastname"]?.ToString(),
                Fullname = sender?["Fullname"]?.ToString(),
                SpecialField = sender?["SpecialField"]?.ToString(),
            },
            Doctor = r.DoctorId == null ? null : new { Id = r.DoctorId, Fullname = r.DoctorName },
            AreNotesFormatted = false,
            r.Id,
            Ident = r.LabNo,
            r.IsFavorite,
            IsHighPatho = IsHighPatho(r),
            r.IsHurried,
            IsPatho = IsPatho(r),
            r.LabNo,
            r.Notes,
            r.SenderReference,
            r.ReportDate,
            r.TypeOfResult,
        };
    }

    /// <summary>currentPage is 0-based here, unlike the other lists.</summary>
    public object ResultGetList(Call c)
    {
        var f = FilterOf(c, counter: false);
        var results = _data.Results.Where(r => Matches(r, f, true));
        Func<Result, IComparable> key = c.S("sortColumn") switch
        {
            "LabNo" => r => r.LabNo,
            "Patient" => r => $"{PatientOf(r).Lastname}, {PatientOf(r).Firstname}",
            _ => r => r.ReportDate,
        };
        var sorted = c.S("sortDirection") == "Ascending" ? results.OrderBy(key) : results.OrderByDescending(key);
        return new { Results = Page(sorted.ThenByDescending(r => r.Id), (c.I("currentPage") ?? 0) + 1, c.I("itemsPerPage") ?? 25).Select(ListEntry) };
    }

    /// <summary>Counts over the filter: the area counts ignore the area, the others count within it.</summary>
    public object ResultGetCounter(Call c)
    {
        var f = FilterOf(c, counter: true);
        var all = _data.Results.Where(r => Matches(r, f, false)).ToList();
        var inArea = all.Where(r => Matches(r, f, true)).ToList();
        int Count(Func<Result, bool> p) => inArea.Count(p);
        return new
        {
            TotalCount = inArea.Count,
            ArchiveCount = all.Count(r => r.IsArchived),
            FavoriteCount = Count(r => r.IsFavorite),
            PathologicalCount = Count(IsPatho),
            ReadCount = Count(r => r.IsRead),
            UrgentCount = Count(IsUrgent),
            HighPathologicalCount = Count(IsHighPatho),
            NonArchiveCount = all.Count(r => !r.IsArchived),
            NonPathologicalCount = Count(r => !IsPatho(r)),
            NonUrgentCount = Count(r => !IsUrgent(r)),
            NonFavoriteCount = Count(r => !r.IsFavorite),
            NonReadCount = Count(r => !r.IsRead),
        };
    }

    public object Mark(Call c, Action<Result> mark)
    {
        var ids = c.Ints("resultIds");
        if (ids.Count == 0)
            return BadRequest("No result ids given.");
        var results = _data.Results.Where(r => ids.Contains(r.Id)).ToList();
        if (results.Count == 0)
            return NotFound("Result");
        results.ForEach(mark);
        return NoBody.Instance;
    }

    public object ResultUserFilters(Call c) => new { _data.UserFilters };

    #endregion

    #region Details

    private List<Result> ResultsOfPatient(int patientId) =>
        _data.Results.Where(r => r.PatientId == patientId).OrderBy(r => r.ReportDate).ThenBy(r => r.Id).ToList();

    private int? RequestId(Result r, string requestIdent) =>
        _data.Catalogue.FirstOrDefault(x => x["LaboratoryId"]?.GetValue<int>() == r.LaboratoryId && x["Ident"]?.ToString() == requestIdent)?["Id"]?.GetValue<int>();

    public object ResultGet(Call c)
    {
        if (_data.Results.FirstOrDefault(r => r.Id == c.I("resultId")) is not { } r)
            return NotFound("Result");
        if (c.B("markAsRead") == true)
            r.IsRead = true;
        var p = PatientOf(r);
        var lab = Lab(r.LaboratoryId)!;
        var history = ResultsOfPatient(r.PatientId);
        int index = history.IndexOf(r);
        var resultData = new Dictionary<string, List<object>>();
        for (int i = 0; i < r.Values.Count; i++)
        {
            var v = r.Values[i];
            var t = Test(v.Test);
            var flag = Flag(v, t);
            if (!resultData.TryGetValue(t.Section, out var section))
                resultData[t.Section] = section = new List<object>();
            section.Add(new
            {
                Id = r.ValueId(i),
                RequestId = RequestId(r, t.RequestIdent),
                t.RequestIdent,
                t.RequestName,
                TestIdent = t.Ident,
                TestName = t.Name,
                CumulativeCount = history.Count(h => h.Values.Any(x => x.Test == t.Ident)),
                Value = v.Number,
                ValueText = v.Text,
                ValueImageAvailable = false,
                t.Unit,
                t.NormalLow,
                t.NormalHigh,
                t.NormalText,
                PathoFlag = flag,
                PathoFlagText = FlagText(flag),
                v.Notes,
                AreNotesFormatted = false,
                Order = i + 1,
                LaboratorySection = t.Section,
                TakingDateTime = r.ReportDate.AddHours(-20),
            });
        }
        return new
        {
            Result = new
            {
                r.Diagnosis,
                LabDate = r.ReportDate.AddHours(-16),
                TakingDate = r.ReportDate.AddHours(-20),
                r.Type,
                TypeText = r.Type,
                ViewDate = r.ReportDate,
                r.IsArchived,
                r.MustBeConfirmed,
                Patient = new
                {
                    p.Id, p.DateOfBirth, p.Firstname, p.Lastname, p.Gender, p.Age, p.AddName, p.PreWord,
                    p.Email, EmailFromOrder = false, p.PhoneNumber, PhoneNumberFromOrder = false,
                },
                ResultData = resultData,
                Documents = r.Documents.Select(d => new { d.Id, d.Title, d.Description, Created = r.ReportDate, Extension = ".pdf" }),
                r.ValidatedByShortcut,
                r.ValidatedByName,
                NextResultIdForPatient = index + 1 < history.Count ? history[index + 1].Id : (int?)null,
                PreviousResultIdForPatient = index > 0 ? history[index - 1].Id : (int?)null,
                AreNotesFormatted = false,
                r.Id,
                Ident = r.LabNo,
                r.IsFavorite,
                IsHighPatho = IsHighPatho(r),
                r.IsHurried,
                IsPatho = IsPatho(r),
                r.LabNo,
                r.Notes,
                r.ReportDate,
                r.SenderReference,
                r.TypeOfResult,
            },
            Sender = new { Id = r.SenderId, Fullname = SenderName(r.SenderId), UsesPatientInformation = false },
            PrintingAllowed = true,
            ResultDocumentDownloadView = "List",
            VivyExportAvailable = false,
            DisplayGraphicalResultReference = true,
            ResultPathoValueInRedAndBold = true,
            LaboratoryName = lab.Name,
            LaboratoryId = lab.Id,
            ResultShowLaboratoryTestIdent = false,
            AllowResultDocumentDownload = true,
            LaboratoryInquiryTopics = lab.InquiryTopics.Select(t => new { Id = t["Id"]!.GetValue<int>(), Topic = t["Topic"]?.ToString() }),
            UserName = c.Session!.User.Fullname,
            UserEmail = c.Session.User.Email,
            UserPhone = c.Session.User.Phone,
            ResultHeading = $"{r.Type} {r.LabNo}",
        };
    }

    /// <summary>The course of one test: its values in all results of the patient, oldest first.</summary>
    public object ResultGetCumulativeValues(Call c)
    {
        if (_data.Results.FirstOrDefault(r => r.Id == c.I("resultId")) is not { } result)
            return NotFound("Result");
        var index = (c.I("resultDataId") ?? 0) - result.ValueId(0);
        if (index < 0 || index >= result.Values.Count)
            return NotFound("Result value");
        var t = Test(result.Values[index].Test);
        var entries = new List<object>();
        foreach (var r in ResultsOfPatient(result.PatientId))
            for (int i = 0; i < r.Values.Count; i++)
            {
                var v = r.Values[i];
                if (v.Test != t.Ident)
                    continue;
                var flag = Flag(v, t);
                entries.Add(new
                {
                    Id = r.ValueId(i), ResultId = r.Id, r.LabNo, r.ReportDate, PathoFlagText = FlagText(flag), PathoFlag = flag,
                    t.NormalText, t.NormalLow, t.NormalHigh, LaboratorySection = t.Section, v.Notes, t.Unit, Value = v.Number,
                    ResultFormat = "Default",
                });
            }
        return new { Entries = entries };
    }

    /// <summary>All results of the patient (newest first) in the period, with their values by test, and the tests grouped by section and request.</summary>
    public object ResultGetCumulativeResults(Call c)
    {
        if (_data.Results.FirstOrDefault(r => r.Id == c.I("resultId")) is not { } result)
            return NotFound("Result");
        DateTime? start = c.D("startDateTime"), end = c.D("endDateTime");
        var requestIdents = c.Strings("requestIdents");
        bool Wanted(Value v) => requestIdents.Count == 0 || requestIdents.Contains(Test(v.Test).RequestIdent);
        var results = ResultsOfPatient(result.PatientId)
            .Where(r => InPeriod(r.ReportDate, start, end) && r.Values.Any(Wanted))
            .OrderByDescending(r => r.ReportDate).ToList();
        var tests = results.SelectMany(r => r.Values).Where(Wanted).Select(v => v.Test).Distinct()
            .Select(Test).OrderBy(t => _data.Tests.IndexOf(t)).ToList();
        return new
        {
            Results = results.Select(r => new
            {
                r.Id,
                r.ReportDate,
                LaboratoryOrderNumber = r.LabNo,
                ResultDataByTestIdent = r.Values.Where(Wanted).GroupBy(v => v.Test).ToDictionary(g => g.Key, g =>
                {
                    var v = g.Last();
                    var t = Test(v.Test);
                    return new
                    {
                        Value = v.Number, ValueText = v.Text, t.Unit, t.NormalText, LaboratorySection = t.Section,
                        PathoFlag = Flag(v, t), t.NormalLow, t.NormalHigh,
                    };
                }),
            }),
            Sections = tests.GroupBy(t => t.Section).Select(section => new
            {
                Name = section.Key,
                Requests = section.GroupBy(t => t.RequestIdent).Select(request => new
                {
                    Ident = request.Key,
                    Name = request.First().RequestName,
                    IsSingleTestRequest = _data.Tests.Count(t => t.RequestIdent == request.Key) == 1 && request.First().Ident == request.Key,
                    Tests = request.Select(t => new { t.Ident, t.Name, t.Unit, t.NormalText, t.NormalLow, t.NormalHigh, UseIndividualRanges = false }),
                }),
            }),
        };
    }

    #endregion

    #region Documents

    private (Result, Document)? FindDocument(Call c) =>
        _data.Results.FirstOrDefault(r => r.Id == c.I("resultId")) is { } r && r.Documents.FirstOrDefault(d => d.Id == c.S("documentId")) is { } d
            ? (r, d) : null;

    /// <summary>ContentUrl points at Result/DownloadDocument on the host the request came in on; that download also needs the Bearer token.</summary>
    public object ResultGetDocument(Call c)
    {
        if (FindDocument(c) is not { } found)
            return NotFound("Document");
        var (r, d) = found;
        return new
        {
            d.Id,
            ResultId = r.Id,
            d.Title,
            d.Description,
            DocumentCreated = r.ReportDate,
            DocumentHandling = "None",
            Extension = ".pdf",
            ContentUrl = $"{c.BaseUrl}/api/v3/Result/DownloadDocument?resultId={r.Id}&documentId={Uri.EscapeDataString(d.Id)}",
        };
    }

    /// <summary>The PDF: the document's title, the result's header and values, then the document's own lines.</summary>
    public object ResultDownloadDocument(Call c)
    {
        if (FindDocument(c) is not { } found)
            return NotFound("Document");
        var (r, d) = found;
        var p = PatientOf(r);
        var lines = new List<string>
        {
            d.Title,
            Lab(r.LaboratoryId)!.Name,
            "",
            $"Patient: {p.Lastname}, {p.Firstname} (born {p.DateOfBirth})",
            $"Sender: {SenderName(r.SenderId)}",
            $"Lab no.: {r.LabNo}    Report: {r.ReportDate:yyyy-MM-dd HH:mm}    {r.Type}",
            "",
        };
        foreach (var v in r.Values)
        {
            var t = Test(v.Test);
            var range = t.NormalText ?? (t.NormalLow != null || t.NormalHigh != null ? $"{t.NormalLow} - {t.NormalHigh}" : "");
            lines.Add($"{t.Name}: {ValueText(v)} {t.Unit} {FlagText(Flag(v, t))}   ({range})");
        }
        lines.Add("");
        lines.AddRange(d.Lines);
        return new FileBody(Pdf.Create(lines), "application/pdf");
    }

    #endregion
}

// Stand-in for the school's servers: a local ASP.NET Core server (loopback only) with the REST endpoints the
// app's services call, the chat hub (/chathub) and the video lookup that YoutubeExplode makes. Its data lives
// in memory, loaded from seed.json beside it. Start: dotnet run --project stubs/Server [--urls http://127.0.0.1:5080]
// and point the app at it with SELNERO_API_URL=http://127.0.0.1:5080/
using System.Globalization;
using System.Text.Json.Nodes;
using SelneRo.Stubs.Server;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
var seed = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var store = new Store(seed);
builder.Services.AddSingleton(store);
builder.Services.AddSignalR();
var app = builder.Build();

var api = new Api(store);
app.Use(async (ctx, next) =>
{
    if (ctx.Request.Path.StartsWithSegments("/chathub")) { await next(); return; }
    await api.Handle(ctx);
});
app.MapHub<ChatHub>("/chathub");
app.Run();

/// <summary>The REST endpoints: a table of path templates; "{Name}" segments filter a collection by that field.</summary>
sealed class Api
{
    readonly Store store;
    readonly List<(string Verb, string[] Segments, Func<Call, object> Handler)> routes = [];
    readonly Youtube youtube;

    public Api(Store store)
    {
        this.store = store;
        youtube = new Youtube(store);
        // Lists and single items straight from the collections: "path collection [one [field]]".
        foreach (var line in """
            api/User/Get/{UserId} persons one
            Summary/GetUser/{UserId} persons one
            api/Domain/GetUserLegacy/{UserId} persons one
            api/User/GetStudent/{WebUserId} children one
            api/Courses/GetStudentCourses/{WebUserId} children one
            api/User/GetStudentHomeworkV2/{WebUserId} children one StudentHw
            api/User/GetStudentHomework/{WebUserId} children one StudentHw
            api/Student/Schedule/{WebUserId} children one ChildSchedules
            api/User/GetStudentTeahersMessages/{WebUserId} children one Messages
            api/User/GetStudentTeahers/{WebUserId} children one StudentTeachers
            api/User/GetStudentGrades/{WebUserId} grades
            api/User/GetStudentAbsences/{UserId} absences
            api/User/GetTeacherSchedule/{TeacherUserId} schedules
            api/Center/ClassSharing/{ClassGuid}/{Folder} files
            api/Center/GetStaff/{_} staff
            api/Center/GetActivationModel activationModel one
            api/User/GetSchoolActivities/{_} activities
            api/User/GetClassStudents/{ClassId} classes one
            api/User/GetClass/{ClassId} classes one
            api/User/GetClassStudentsForTeacher/{ClassId} classes one
            api/User/GetTeacherClassAssignment/{ClassId}/{_} classes one
            api/User/GetClassAbsForTeacher/{ClassId} classes one
            api/User/GetClassHomewor/{ClassId} homework
            api/User/GetPersonClassActivities/{_}/{classId} classActivities
            api/User/GetPersonExamSchedule/{Students} exams
            api/User/GetClassExamSchedule/{classId} exams
            api/Courses/GetCoursesDetails/{CourseId}/{_} courses one
            api/BussLines/Get/{LineId} busLines one
            api/User/GetPayment/{ParentUserId} payments
            api/User/GetPaymentV2/{UserId} paymentSummaries one
            Comm/GetIncoming/{ReceverUserId} messages
            Comm/GetOutgoing/{SenderUserId} messages
            """.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var p = line.Split(' ');
            Get(p[0], c => p.Length > 2 ? One(p[1], c.Filters, p.Length > 3 ? p[3] : null) : List(p[1], c.Filters));
        }

        // Log in, register, password.
        Get("ip/IsUserExists/{user}", c =>
        {
            var u = FindUser(c["user"].Replace("Google:", ""));
            return new JsonObject { ["Id"] = 0, ["Token"] = null, ["Code"] = u?["Id"]?.DeepClone(), ["IsExists"] = u != null };
        });
        Post("api/authenticate", c => LogIn(FindUser(Store.Text(c.Body["UserName"])), Store.Text(c.Body["Password"])));
        Post("api/authenticateDevice/{device}", c =>
        {
            var u = FindUser(Store.Text(c.Body["UserName"]));
            var r = LogIn(u, Store.Text(c.Body["Password"]));
            if ((bool)r["IsAuthenticated"]) u["DeviceTokenId"] = c["device"];
            return r;
        });
        Get("api/QrAuthenticate/{code}", c =>
        {
            var u = store.First("users", "QrCode", c["code"]);
            return LogIn(u, Store.Text(u?["Password"]));
        });
        Post("api/ResetAuthentication", c =>
        {
            var u = FindUser(Store.Text(c.Body["UserName"]));
            if (u == null) return Fail("Unknown user name.");
            u["Password"] = c.Body["Password"]?.DeepClone();
            var r = LogIn(u, Store.Text(c.Body["Password"]));
            r["EnforcePasswordChange"] = false;
            return r;
        });
        Post("api/authentication/register", c =>
        {
            var name = Store.Text(c.Body["UserName"]);
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(Store.Text(c.Body["Password"])))
                return Fail("A user name and a password are needed.");
            if (FindUser(name) != null) return Fail("This user name is taken.");
            var id = Guid.NewGuid().ToString();
            var user = (JsonObject)c.Body.DeepClone();
            user["Id"] = id;
            user["FirstName"] ??= name;
            user["AccType"] ??= 3;
            store.Add("users", user);
            store.Add("persons", new JsonObject
            {
                ["Id"] = store.NextId("persons", "Id"), ["UserId"] = id, ["Name"] = user["FirstName"]!.DeepClone(),
                ["AccType"] = user["AccType"]!.DeepClone(), ["AcctTypeId"] = user["AccType"]!.DeepClone(),
                ["Childrens"] = new JsonArray(), ["Classes"] = new JsonArray(),
                ["EducationCenterResult"] = new JsonObject { ["$one"] = "centers" },
            });
            return LogIn(user, Store.Text(user["Password"]));
        });
        Get("api/User/SetCulutre/{UserId}/{culture}", c => Set("persons", "UserId", c["UserId"], "CultureCode", c["culture"]));
        Get("api/LocationManager/SetLocation/{UserId}", c =>
        {
            var at = new JsonObject { ["UserId"] = c["UserId"], ["Longitude"] = c.Query("lang"), ["Latitude"] = c.Query("lat"), ["Date"] = Now() };
            store.Add("locations", at);
            Set("persons", "UserId", c["UserId"], "Longitude", c.Query("lang"));
            return Set("persons", "UserId", c["UserId"], "Latitude", c.Query("lat"));
        });
        Get("api/User/SetProfileImg/{PersonCode}/{path}/{name}", c =>
        {
            var url = $"{c["path"].TrimEnd('/')}/{c["name"]}";
            Set("children", "PersonCode", c["PersonCode"], "ImgUrl", url);
            return Set("persons", "PersonCode", c["PersonCode"], "ImgUrl", url);
        });
        Post("api/contact", c => store.Add("contacts", c.Body));

        // Messages and counters: a counter counts the items past the last id the app has seen.
        Get("Comm/GetMessage/{MessageId}/{_}", c =>
        {
            var m = store.First("messages", "MessageId", c["MessageId"]);
            if (m == null) return null;
            m["Read"] = true;
            return new JsonObject { ["MessageTitle"] = m["Title"]?.DeepClone(), ["MessageText"] = m["Body"]?.DeepClone(), ["AttachementsList"] = m["AttachementsList"]?.DeepClone() ?? new JsonArray() };
        });
        Get("api/User/GetUnreadMsgCount/{last}/{UserId}", c => new JsonObject
        {
            ["UnreadMsgCount"] = store.Where("messages", [new("ReceverUserId", c["UserId"])]).Count(m => Number(m["MessageId"]) > Number(c["last"]) && m["Read"]?.GetValue<bool>() != true),
        });
        Get("api/User/GetUnreadAssignmentCount/{last}/{UserId}", c =>
        {
            var classes = ClassesOf(c["UserId"]);
            return new JsonObject { ["UnreadAssignmentCount"] = store.Of("homework").OfType<JsonObject>().Count(h => classes.Contains(Store.Text(h["ClassId"])) && Number(h["HwId"]) > Number(c["last"])) };
        });
        Post("Comm/BusLineMessage", c => Stored("busMessages", "MessageId", c.Body));
        Post("api/User/CreateHomework", c =>
        {
            var hw = Stored("homework", "HwId", c.Body);
            hw["Hw"] ??= hw["Body"]?.DeepClone();
            hw["HwDate"] ??= Now();
            hw["AssignmentDate"] ??= Now();
            hw["HwDateText"] ??= DateTime.UtcNow.ToString("d", CultureInfo.InvariantCulture);
            return c.Body;
        });
        Post("api/User/HomeworkSubmission", c => Stored("submissions", "Id", c.Body));
        Get("api/User/DeleteHomework/{HwId}/{_}", c => store.Remove("homework", "HwId", c["HwId"]));

        // Teachers: absences, ratings.
        Get("api/User/SetAbsence/{PersonCode}/{by}", c =>
        {
            var child = store.First("children", "PersonCode", c["PersonCode"]);
            if (child == null) return false;
            return Stored("absences", "ID", new JsonObject
            {
                ["Name"] = child["Name"]?.DeepClone(), ["PersonId"] = child["Id"]?.DeepClone(), ["UserId"] = child["WebUserId"]?.DeepClone(),
                ["ClassId"] = child["ClassId"]?.DeepClone(), ["DateAbsences"] = Now(), ["DateText"] = DateTime.UtcNow.ToString("d", CultureInfo.InvariantCulture),
                ["Note"] = c["by"],
            });
        });
        Get("api/User/RemoveAbsence/{ID}/{_}", c => store.Remove("absences", "ID", c["ID"]));
        Get("api/User/SetRating/{PersonCode}/{rating}", c =>
        {
            var child = store.First("children", "PersonCode", c["PersonCode"]);
            if (child == null) return false;
            var rating = Number(c["rating"]);
            child["Rating"] = rating > 0 ? rating : Math.Min(5, Number(child["Rating"]) + 1);
            return child["Rating"].DeepClone();
        });

        // Bus line.
        Get("api/User/SetBusStart/{BusId}/{UserId}", c => Bus(c, 1, "Started"));
        Get("api/User/SetBusEnd/{BusId}/{UserId}", c => Bus(c, 2, "Arrived"));

        // Codes.
        Post("api/Courses/ActivateCode", c =>
        {
            var code = store.Where("activationCodes", [new("Code", Store.Text(c.Body["Code"])), new("Used", "false")]).FirstOrDefault();
            if (code == null) return new JsonObject { ["IsSuccess"] = false, ["CodeActivationMessage"] = "The code is not valid or has been used." };
            code["Used"] = true;
            code["StudentId"] = c.Body["StudentId"]?.DeepClone();
            store.Add("activations", new JsonObject { ["Code"] = code["Code"]!.DeepClone(), ["CourseId"] = code["CourseId"]?.DeepClone() ?? c.Body["CourseId"]?.DeepClone(), ["StudentId"] = c.Body["StudentId"]?.DeepClone(), ["Date"] = Now() });
            return new JsonObject { ["IsSuccess"] = true, ["CodeActivationMessage"] = "The code is activated." };
        });

        // Chat rooms and messages (the hub stores what it relays too).
        Get("Comm/GetConfigUrl", c => $"{c.Request.Scheme}://{c.Request.Host}/chathub");
        Get("Comm/GetRooms/{user}/{_}", c => new JsonArray(store.Where("rooms", [new("Members", c["user"])]).Select(r =>
        {
            var room = (JsonObject)store.Resolve(r);
            room["MissingCount"] = Unread(c["user"], Store.Text(r["RoomId"]));
            return (JsonNode)room;
        }).ToArray()));
        Get("api/GetChatMessages/{ChatRoomId}/{user}", c =>
        {
            var list = store.Where("chatMessages", [new("ChatRoomId", c["ChatRoomId"])]).ToList();
            foreach (var m in list)
                if (!Store.Matches(m["ReadBy"], c["user"])) ((JsonArray)(m["ReadBy"] ??= new JsonArray())).Add(c["user"]);
            return new JsonArray(list.Select(m => store.Resolve(m)).ToArray());
        });
        Get("api/GetMissingChatCount/{user}/{_}", c => Unread(c["user"], null));
        Post("api/CommToChat", c => ChatHub.Save(store, c.Body));
        Get("Comm/InvertRoomStatus/{RoomId}", c =>
        {
            var room = store.First("rooms", "RoomId", c["RoomId"]);
            if (room != null) room["IsLocked"] = room["IsLocked"]?.GetValue<bool>() != true;
            return new JsonObject { ["Success"] = room != null };
        });
        Get("Comm/CreatePrivteRooms/{owner}/{user}", c =>
        {
            var exists = store.Where("rooms", [new("IsPrivate", "true"), new("Members", c["owner"]), new("Members", c["user"])]).Any();
            if (!exists)
                store.Add("rooms", new JsonObject
                {
                    ["RoomId"] = Guid.NewGuid().ToString(), ["RoomName"] = FindUser(c["user"])?["FirstName"]?.DeepClone() ?? c["user"],
                    ["IsPrivate"] = true, ["OwnerId"] = c["owner"], ["Members"] = new JsonArray(c["owner"], c["user"]),
                });
            return new JsonObject { ["IsSuccess"] = true, ["IsAuthenticated"] = true };
        });

        youtube.Map(this);
    }

    public void Get(string template, Func<Call, object> handler) => routes.Add(("GET", template.Split('/'), handler));
    public void Post(string template, Func<Call, object> handler) => routes.Add(("POST", template.Split('/'), handler));

    public async Task Handle(HttpContext ctx)
    {
        var raw = ctx.Request.Path.Value ?? "";
        var path = raw.TrimStart('/');
        if (path.EndsWith('/')) path = path[..^1];
        var segments = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
        foreach (var (verb, template, handler) in routes)
        {
            if (!HttpMethods.Equals(verb, ctx.Request.Method) && !(verb == "GET" && HttpMethods.IsHead(ctx.Request.Method))) continue;
            var args = Match(template, segments);
            if (args == null) continue;
            var body = HttpMethods.IsPost(ctx.Request.Method) ? await new StreamReader(ctx.Request.Body).ReadToEndAsync() : null;
            object result;
            lock (store.Sync)
                result = handler(new Call(ctx.Request, args, body));
            if (result is IResult r) { await r.ExecuteAsync(ctx); return; }
            if (result == null) { ctx.Response.StatusCode = 404; return; }
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ctx.Response.WriteAsync(result is JsonNode n ? n.ToJsonString() : System.Text.Json.JsonSerializer.Serialize(result));
            return;
        }
        ctx.Response.StatusCode = 404;
    }

    /// <summary>Literal segments match case-insensitively; "{x}" takes one segment, the last one takes the rest; missing trailing ones are "".</summary>
    static Dictionary<string, string> Match(string[] template, string[] segments)
    {
        var args = new Dictionary<string, string>();
        for (var i = 0; i < template.Length; i++)
        {
            var t = template[i];
            var isArg = t.StartsWith('{');
            if (i >= segments.Length) { if (!isArg) return null; args[t[1..^1]] = ""; continue; }
            if (!isArg) { if (!t.Equals(segments[i], StringComparison.OrdinalIgnoreCase)) return null; continue; }
            args[t[1..^1]] = i == template.Length - 1 ? string.Join('/', segments[i..]) : segments[i];
        }
        return template.Length >= segments.Length || template[^1].StartsWith('{') ? args : null;
    }

    JsonNode List(string name, IEnumerable<KeyValuePair<string, string>> filters) =>
        new JsonArray(store.Where(name, filters).Select(i => store.Resolve(i)).ToArray());

    JsonNode One(string name, IEnumerable<KeyValuePair<string, string>> filters, string field)
    {
        var item = store.Where(name, filters).FirstOrDefault();
        if (item == null) return null;
        var resolved = store.Resolve(item);
        return field == null ? resolved : resolved[field]?.DeepClone() ?? new JsonArray();
    }

    JsonObject FindUser(string name) =>
        store.Of("users").OfType<JsonObject>().FirstOrDefault(u => Store.Matches(u["UserName"], name) || Store.Matches(u["Id"], name) || (name.Contains('@') && Store.Matches(u["Email"], name)));

    JsonObject LogIn(JsonObject user, string password)
    {
        if (user == null || Store.Text(user["Password"]) != password) return Fail("The user name or the password is wrong.");
        var token = Guid.NewGuid().ToString("N");
        store.Add("tokens", new JsonObject { ["Token"] = token, ["UserId"] = user["Id"]!.DeepClone(), ["Date"] = Now() });
        var shown = (JsonObject)store.Resolve(user);
        shown["Token"] = token;
        return new JsonObject
        {
            ["IsAuthenticated"] = true, ["IsSuccess"] = true, ["Token"] = token, ["User"] = shown,
            ["EcInfo"] = store.Resolve(store.Of("centerInfo").FirstOrDefault()) ?? new JsonObject(),
            ["IsPremium"] = user["IsPremium"]?.DeepClone() ?? false, ["EnforcePasswordChange"] = false, ["AuthMessage"] = "",
        };
    }

    static JsonObject Fail(string message) => new() { ["IsAuthenticated"] = false, ["IsSuccess"] = false, ["AuthMessage"] = message };

    object Set(string name, string field, string value, string key, string newValue)
    {
        var items = store.Where(name, [new(field, value)]).ToList();
        items.ForEach(i => i[key] = newValue);
        return new JsonObject { ["Id"] = items.Count, ["Token"] = newValue };
    }

    JsonObject Stored(string name, string idField, JsonObject item)
    {
        item[idField] = store.NextId(name, idField);
        item["Date"] ??= Now();
        return store.Add(name, item);
    }

    object Bus(Call c, int status, string text)
    {
        var line = store.First("busLines", "LineId", c["BusId"]) ?? store.First("busLines", "Guid", c["BusId"]);
        if (line == null) return null;
        line["CurrentStatusId"] = status;
        line["CurrentStatus"] = text;
        var person = store.First("persons", "UserId", c["UserId"]);
        store.Add("busLogs", new JsonObject { ["LineId"] = line["LineId"]!.DeepClone(), ["UserId"] = c["UserId"], ["Status"] = text, ["Date"] = Now() });
        return new JsonObject
        {
            ["Date"] = Now(), ["Subject"] = text, ["Description"] = line["LineName"]?.DeepClone(), ["PersonName"] = person?["Name"]?.DeepClone(),
            ["DateText"] = DateTime.UtcNow.ToString("t", CultureInfo.InvariantCulture),
        };
    }

    HashSet<string> ClassesOf(string userId)
    {
        var ids = store.Where("persons", [new("UserId", userId)]).SelectMany(p => p["ClassIds"] as JsonArray ?? []).Select(Store.Text).ToHashSet();
        foreach (var child in store.Where("children", [new("ParentUserId", userId)]).Concat(store.Where("children", [new("WebUserId", userId)])))
            ids.Add(Store.Text(child["ClassId"]));
        return ids;
    }

    int Unread(string user, string room) => store.Where("rooms", [new("Members", user)])
        .Where(r => room == null || Store.Text(r["RoomId"]) == room)
        .Sum(r => store.Where("chatMessages", [new("ChatRoomId", Store.Text(r["RoomId"]))]).Count(m => Store.Text(m["OwnerId"]) != user && !Store.Matches(m["ReadBy"], user)));

    static int Number(JsonNode node) => int.TryParse(Store.Text(node), out var i) ? i : 0;
    static int Number(string text) => int.TryParse(text, out var i) ? i : 0;
    static string Now() => DateTimeOffset.UtcNow.ToString("o");
}

/// <summary>One request: path arguments (each filters by the field of its name, except "_"), query and body.</summary>
sealed class Call(HttpRequest request, Dictionary<string, string> args, string body)
{
    public HttpRequest Request => request;
    public string this[string name] => args.TryGetValue(name, out var v) ? v : "";
    public string Query(string name) => request.Query[name].ToString();
    public JsonObject Body { get; } = Store.Parse(body);
    public IEnumerable<KeyValuePair<string, string>> Filters => args.Where(a => a.Key != "_");
}

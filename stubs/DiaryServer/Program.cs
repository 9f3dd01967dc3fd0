// Stand-in for the diary app's backend: an ASP.NET Core minimal API keeping everything in memory.
//
// Run:   dotnet run --project stubs/DiaryServer [-- --urls http://127.0.0.1:5080]
// Address: --urls or ASPNETCORE_URLS when given, else http://127.0.0.1:$DIARY_SERVER_PORT (default 5080).
//        Port 0 picks a free port; the console prints "DiaryServer listening on <address>".
// The app's calls live under /api (point the app's DIARY_API_URL at http://127.0.0.1:5080/api).
// DIARY_JWT_SECRET (optional) fixes the token signing key, else a random key per start;
// DIARY_TOKEN_MINUTES (optional, default 60, fractions allowed) is a token's lifetime.
//
// Mail: register puts a mail with the verification code (invite: with the invitation link as its
// code) into the outbox and prints it on the console. TEST-ONLY: GET /test/outbox[?email=a@b.c]
// returns the outbox as [{to,subject,body,code,sentAt}], oldest first. The app never calls it.
//
// Errors are {"error":"..."} with a non-2xx status; 401 (no body) only for a missing, bad or
// expired bearer token. Post visibility: 0 public, 1 only the author, 2 the author and the recipients.
using DiaryServer;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
if (string.IsNullOrEmpty(app.Configuration["urls"]))
    app.Urls.Add("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("DIARY_SERVER_PORT") ?? "5080"));

var store = new Store();
var minutes = double.TryParse(Environment.GetEnvironmentVariable("DIARY_TOKEN_MINUTES"), System.Globalization.CultureInfo.InvariantCulture, out var m) ? m : 60;
var tokens = new Tokens(Environment.GetEnvironmentVariable("DIARY_JWT_SECRET"), TimeSpan.FromMinutes(minutes));

var api = app.MapGroup("/api");
var secure = api.MapGroup("").AddEndpointFilter(async (context, next) =>
{
    var header = context.HttpContext.Request.Headers.Authorization.ToString();
    int? userId = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? tokens.Check(header[7..].Trim()) : null;
    lock (store)
    {
        if (userId == null || store.UserById(userId.Value) is not { Verified: true })
            return Results.Unauthorized();
    }
    context.HttpContext.Items["uid"] = userId.Value;
    return await next(context);
});

// ---- test-only outbox ----

app.MapGet("/test/outbox", (string email) =>
{
    lock (store)
        return Results.Json(store.Outbox
            .Where(x => email == null || string.Equals(x.To, email.Trim(), StringComparison.OrdinalIgnoreCase))
            .Select(x => new { to = x.To, subject = x.Subject, body = x.Body, code = x.Code, sentAt = x.SentAt }).ToList());
});

// ---- Auth ----

api.MapPost("/Auth/register", (RegisterBody body) =>
{
    var username = body.Username?.Trim();
    var email = body.Email?.Trim();
    if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(body.Password))
        return Api.Error(400, "Username, email and password are required");
    if (!Api.LooksLikeEmail(email)) return Api.Error(400, "Invalid email address");
    lock (store)
    {
        if (store.UserByEmail(email) != null) return Api.Error(409, "Email already registered");
        if (store.Users.Any(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase)))
            return Api.Error(409, "Username already taken");
        var (salt, hash) = Store.HashPassword(body.Password);
        var user = new User
        {
            Id = store.NextId(), Username = username, Email = email, Salt = salt, PasswordHash = hash,
            VerificationCode = System.Security.Cryptography.RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6"),
            CreatedAt = DateTime.UtcNow
        };
        store.Users.Add(user);
        store.SendMail(email, "Your verification code", $"Hello {username}, your verification code is {user.VerificationCode}.", user.VerificationCode);
        return Results.Json(new { message = "Registration successful. Check your email for the verification code.", userId = user.Id }, statusCode: 201);
    }
});

api.MapPost("/Auth/verify", (VerifyBody body) =>
{
    lock (store)
    {
        var user = store.UserByEmail(body.Email);
        if (user == null) return Api.Error(404, "User not found");
        if (user.Verified) return Api.Error(400, "Email already verified");
        if (body.VerificationCode?.Trim() != user.VerificationCode) return Api.Error(400, "Invalid verification code");
        user.Verified = true;
        user.VerificationCode = null;
        return Results.Json(new { message = "Email verified", token = tokens.Issue(user) });
    }
});

api.MapPost("/Auth/login", (LoginBody body) =>
{
    lock (store)
    {
        var user = store.UserByEmail(body.Email);
        if (user == null || !Store.CheckPassword(user, body.Password)) return Api.Error(400, "Invalid email or password");
        if (!user.Verified) return Api.Error(403, "Email not verified");
        return Results.Json(new { token = tokens.Issue(user), userId = user.Id, username = user.Username });
    }
});

// ---- User ----

secure.MapGet("/User/{userId:int}/profile", (int userId, HttpContext ctx) =>
{
    lock (store)
    {
        var user = store.UserById(userId);
        if (user == null) return Api.Error(404, "User not found");
        return Results.Json(Api.Profile(store, user, Api.Uid(ctx)));
    }
});

secure.MapGet("/User/search", (string term, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    term = term?.Trim() ?? "";
    lock (store)
        return Results.Json(term.Length == 0 ? new List<object>() : store.Users
            .Where(u => u.Verified && u.Id != me &&
                        (u.Username.Contains(term, StringComparison.OrdinalIgnoreCase) || u.Email.Contains(term, StringComparison.OrdinalIgnoreCase)))
            .OrderBy(u => u.Username, StringComparer.OrdinalIgnoreCase).Take(20)
            .Select(u => Api.Profile(store, u, me)).ToList());
});

secure.MapGet("/User/current/settings", (HttpContext ctx) =>
{
    lock (store)
    {
        var user = store.UserById(Api.Uid(ctx));
        return Results.Json(new { email = user.Email, language = user.Language });
    }
});

secure.MapPut("/User/settings", (SettingsBody body, HttpContext ctx) =>
{
    lock (store)
    {
        var user = store.UserById(Api.Uid(ctx));
        var email = body.Email?.Trim();
        if (!string.IsNullOrEmpty(email) && !string.Equals(email, user.Email, StringComparison.OrdinalIgnoreCase))
        {
            if (!Api.LooksLikeEmail(email)) return Api.Error(400, "Invalid email address");
            if (store.UserByEmail(email) != null) return Api.Error(409, "Email already registered");
        }
        if (!string.IsNullOrEmpty(email)) user.Email = email;
        if (!string.IsNullOrEmpty(body.NewPassword)) (user.Salt, user.PasswordHash) = Store.HashPassword(body.NewPassword);
        if (!string.IsNullOrWhiteSpace(body.Language)) user.Language = body.Language.Trim();
        return Results.Json(new { email = user.Email, language = user.Language });
    }
});

secure.MapPost("/User/profilepicture", async (HttpContext ctx) =>
{
    var file = ctx.Request.HasFormContentType ? (await ctx.Request.ReadFormAsync()).Files.GetFile("file") : null;
    if (file == null || file.Length == 0) return Api.Error(400, "No file uploaded");
    var bytes = await Api.ReadAll(file);
    lock (store)
    {
        var user = store.UserById(Api.Uid(ctx));
        if (user.ProfilePicture != null) store.MediaFiles.Remove(user.ProfilePicture);
        user.ProfilePicture = store.AddMedia(null, file.FileName, file.ContentType, bytes).FileName;
        return Results.Json(new { profilePictureUrl = user.ProfilePicture });
    }
});

secure.MapPost("/User/invite", (InviteBody body, HttpContext ctx) =>
{
    var email = body.Email?.Trim();
    if (string.IsNullOrEmpty(email) || !Api.LooksLikeEmail(email)) return Api.Error(400, "Invalid email address");
    lock (store)
    {
        if (store.UserByEmail(email) != null) return Api.Error(409, "User already registered");
        var inv = new Invitation(Guid.NewGuid().ToString("N"), email, Api.Uid(ctx), DateTime.UtcNow);
        store.Invitations.Add(inv);
        var link = $"{ctx.Request.Scheme}://{ctx.Request.Host}/invite/{inv.Code}";
        store.SendMail(email, "Your invitation to The Diary", $"{store.UserById(inv.InviterId)?.Username} invites you to The Diary: {link}", link);
        return Results.Json(new { invitationLink = link });
    }
});

// ---- Follower ----

secure.MapPost("/Follower/{userId:int}/follow", (int userId, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    lock (store)
    {
        if (store.UserById(userId) == null) return Api.Error(404, "User not found");
        if (userId == me) return Api.Error(400, "You cannot follow yourself");
        if (!store.Follows.Add((me, userId))) return Api.Error(409, "Already following");
        return Results.Json(new { followerCount = store.Follows.Count(f => f.Followee == userId) });
    }
});

secure.MapPost("/Follower/{userId:int}/unfollow", (int userId, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    lock (store)
    {
        if (store.UserById(userId) == null) return Api.Error(404, "User not found");
        if (!store.Follows.Remove((me, userId))) return Api.Error(409, "Not following");
        return Results.Json(new { followerCount = store.Follows.Count(f => f.Followee == userId) });
    }
});

// ---- Message ----

secure.MapPost("/Message", (MessageBody body, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    if (string.IsNullOrWhiteSpace(body.Content)) return Api.Error(400, "Message is empty");
    lock (store)
    {
        if (store.UserById(body.RecipientId) is not { Verified: true }) return Api.Error(404, "Recipient not found");
        if (body.RecipientId == me) return Api.Error(400, "You cannot message yourself");
        var msg = new Message { Id = store.NextId(), SenderId = me, RecipientId = body.RecipientId, Content = body.Content, SentAt = DateTime.UtcNow };
        store.Messages.Add(msg);
        return Results.Json(Api.Message(msg), statusCode: 201);
    }
});

secure.MapGet("/Message/conversation", (int userId, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    lock (store)
        return Results.Json(store.Messages
            .Where(x => (x.SenderId == me && x.RecipientId == userId) || (x.SenderId == userId && x.RecipientId == me))
            .OrderBy(x => x.SentAt).ThenBy(x => x.Id).Select(Api.Message).ToList());
});

// One row per partner: the latest message exchanged with them, newest conversation first.
secure.MapGet("/Message/conversations", (HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    lock (store)
        return Results.Json(store.Messages
            .Where(x => x.SenderId == me || x.RecipientId == me)
            .GroupBy(x => x.SenderId == me ? x.RecipientId : x.SenderId)
            .Select(g => g.OrderByDescending(x => x.SentAt).ThenByDescending(x => x.Id).First())
            .OrderByDescending(x => x.SentAt).ThenByDescending(x => x.Id).Select(Api.Message).ToList());
});

// All unread messages to the caller; ?userId= narrows the count to one sender.
secure.MapGet("/Message/unread", (int? userId, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    lock (store)
        return Results.Json(new { count = store.Messages.Count(x => x.RecipientId == me && !x.IsRead && (userId == null || x.SenderId == userId)) });
});

secure.MapPost("/Message/{messageId:int}/read", (int messageId, HttpContext ctx) =>
{
    lock (store)
    {
        var msg = store.Messages.FirstOrDefault(x => x.Id == messageId);
        if (msg == null) return Api.Error(404, "Message not found");
        if (msg.RecipientId != Api.Uid(ctx)) return Api.Error(403, "Not your message");
        msg.IsRead = true;
        return Results.Json(Api.Message(msg));
    }
});

secure.MapPost("/Message/conversation/{userId:int}/read", (int userId, HttpContext ctx) =>
{
    var me = Api.Uid(ctx);
    lock (store)
    {
        var unread = store.Messages.Where(x => x.SenderId == userId && x.RecipientId == me && !x.IsRead).ToList();
        unread.ForEach(x => x.IsRead = true);
        return Results.Json(new { marked = unread.Count });
    }
});

PostEndpoints.Map(secure, store);

app.Lifetime.ApplicationStarted.Register(() =>
    Console.WriteLine("DiaryServer listening on " + string.Join(" ", app.Urls)));
app.Run();

record RegisterBody(string Username, string Email, string Password);
record LoginBody(string Email, string Password);
record VerifyBody(string Email, string VerificationCode);
record SettingsBody(string Email, string NewPassword, string Language);
record InviteBody(string Email);
record MessageBody(int RecipientId, string Content);

// Stand-in for the diary app's backend: the in-memory store (users, codes, posts, tags, media,
// comments, likes, views, follows, messages, invitations, the mail outbox), password hashing and
// the JWTs it issues and checks. Nothing is kept on disk; a restart starts empty.
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;

namespace DiaryServer;

public class User
{
    public int Id;
    public string Username, Email, Language = "Deutsch", ProfilePicture;
    public byte[] Salt, PasswordHash;
    public bool Verified;
    public string VerificationCode;
    public DateTime CreatedAt;
}

public class Post
{
    public int Id, UserId;
    public string Title, Content;
    public DateTime CreatedAt;
    // 0 = public, 1 = only the author, 2 = the author and RecipientIds.
    public int Visibility;
    public List<int> RecipientIds = new();
    public List<int> TagIds = new();
    public List<Media> Media = new();
    public HashSet<int> LikedBy = new();
    public List<(int UserId, DateTime At)> Views = new();
}

public class Media
{
    public int Id;
    public int? PostId;
    public string FileName, ContentType;
    public byte[] Bytes;
}

public class Comment
{
    public int Id, PostId, UserId;
    public int? ParentId;
    public string Content;
    public DateTime CreatedAt;
    public HashSet<int> LikedBy = new();
}

public class Message
{
    public int Id, SenderId, RecipientId;
    public string Content;
    public DateTime SentAt;
    public bool IsRead;
}

public record Mail(string To, string Subject, string Body, string Code, DateTime SentAt);

public record Invitation(string Code, string Email, int InviterId, DateTime CreatedAt);

public class Store
{
    public readonly List<User> Users = new();
    public readonly List<Post> Posts = new();
    public readonly Dictionary<int, string> Tags = new();
    public readonly Dictionary<string, Media> MediaFiles = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<Comment> Comments = new();
    public readonly HashSet<(int Follower, int Followee)> Follows = new();
    public readonly List<Message> Messages = new();
    public readonly List<Invitation> Invitations = new();
    public readonly List<Mail> Outbox = new();
    int _nextId;

    public int NextId() => ++_nextId;

    public User UserById(int id) => Users.FirstOrDefault(u => u.Id == id);

    public User UserByEmail(string email) =>
        Users.FirstOrDefault(u => string.Equals(u.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

    public static bool CanSee(Post post, int userId) =>
        post.UserId == userId || post.Visibility == 0 || (post.Visibility == 2 && post.RecipientIds.Contains(userId));

    public Post VisiblePost(int postId, int userId) =>
        Posts.FirstOrDefault(p => p.Id == postId && CanSee(p, userId));

    // Looks a tag up by name (case-insensitive, a leading '#' dropped) and adds it when new.
    public int TagId(string name)
    {
        name = name.Trim().TrimStart('#').Trim();
        foreach (var t in Tags)
            if (string.Equals(t.Value, name, StringComparison.OrdinalIgnoreCase)) return t.Key;
        int id = NextId();
        Tags[id] = name;
        return id;
    }

    public List<int> TagIds(IEnumerable<string> names) =>
        names.Where(n => !string.IsNullOrWhiteSpace(n.Trim().TrimStart('#'))).Select(TagId).Distinct().ToList();

    public Media AddMedia(int? postId, string originalName, string contentType, byte[] bytes)
    {
        var media = new Media
        {
            Id = NextId(),
            PostId = postId,
            FileName = Guid.NewGuid().ToString("N") + Path.GetExtension(originalName ?? "").ToLowerInvariant(),
            ContentType = string.IsNullOrEmpty(contentType) ? "application/octet-stream" : contentType,
            Bytes = bytes
        };
        MediaFiles[media.FileName] = media;
        return media;
    }

    public void SendMail(string to, string subject, string body, string code)
    {
        var mail = new Mail(to, subject, body, code, DateTime.UtcNow);
        Outbox.Add(mail);
        Console.WriteLine($"[mail] to={to} subject=\"{subject}\" code={code}");
    }

    public static (byte[] Salt, byte[] Hash) HashPassword(string password, byte[] salt = null)
    {
        salt ??= RandomNumberGenerator.GetBytes(16);
        return (salt, Rfc2898DeriveBytes.Pbkdf2(password, salt, 10000, HashAlgorithmName.SHA256, 32));
    }

    public static bool CheckPassword(User user, string password) =>
        password != null && CryptographicOperations.FixedTimeEquals(HashPassword(password, user.Salt).Hash, user.PasswordHash);
}

// Issues HS256 tokens carrying the numeric user id as "nameid" and an "exp"; checks signature and expiry.
public class Tokens
{
    readonly SymmetricSecurityKey _key;
    readonly TimeSpan _lifetime;
    readonly JwtSecurityTokenHandler _handler = new() { MapInboundClaims = false };

    public Tokens(string secret, TimeSpan lifetime)
    {
        var bytes = string.IsNullOrEmpty(secret)
            ? RandomNumberGenerator.GetBytes(32)
            : SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(secret));
        _key = new SymmetricSecurityKey(bytes);
        _lifetime = lifetime;
    }

    public string Issue(User user)
    {
        var token = new JwtSecurityToken(
            issuer: "diary-server",
            claims: new[]
            {
                new Claim("nameid", user.Id.ToString()),
                new Claim("unique_name", user.Username),
                new Claim("email", user.Email)
            },
            expires: DateTime.UtcNow + _lifetime,
            signingCredentials: new SigningCredentials(_key, SecurityAlgorithms.HmacSha256));
        return _handler.WriteToken(token);
    }

    // Returns the user id of a well-signed, unexpired token, or null.
    public int? Check(string token)
    {
        try
        {
            var parameters = new TokenValidationParameters
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                RequireExpirationTime = true,
                ClockSkew = TimeSpan.Zero,
                IssuerSigningKey = _key
            };
            _handler.ValidateToken(token, parameters, out var validated);
            var id = ((JwtSecurityToken)validated).Claims.FirstOrDefault(c => c.Type == "nameid")?.Value;
            return int.TryParse(id, out var userId) ? userId : null;
        }
        catch (Exception)
        {
            return null;
        }
    }
}

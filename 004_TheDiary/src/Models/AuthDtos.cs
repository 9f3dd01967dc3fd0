namespace TheDiary.Models
{
    /// <summary>Sent to /Auth/register.</summary>
    public class UserRegisterDto
    {
        public string Username { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }

    /// <summary>Sent to /Auth/login.</summary>
    public class UserLoginDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }

    /// <summary>The answer of /Auth/login: the JWT the app stores as "authToken".</summary>
    public class LoginResult
    {
        public string Token { get; set; }
    }

    /// <summary>Sent to /Auth/verify with the six-character code from the e-mail.</summary>
    public class UserVerifyDto
    {
        public string Email { get; set; }
        public string VerificationCode { get; set; }
    }
}

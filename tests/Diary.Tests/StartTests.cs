/*
 * Starts the app the way the platform would, with a chosen stored token, and checks which page it
 * lands on. The other test classes also use Token and StartApp. StartApp sets a process-wide
 * environment variable and a fresh preferences file before each start; because of that shared
 * state, the assembly attribute runs tests one at a time.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Security.Claims;
using MauiHost;
using Microsoft.Maui.Storage;
using TheDiary.Views;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Diary.Tests
{
    public class StartTests
    {
        /// <summary>An unsigned token: the app only reads its expiry and user id.</summary>
        internal static string Token(TimeSpan validFor)
        {
            var now = DateTime.UtcNow;
            // notBefore lies two hours back, so even a validity of minus one hour leaves the start
            // earlier than the expiry.
            var token = new JwtSecurityToken(
                claims: new[] { new Claim("nameid", "1") },
                notBefore: now.AddHours(-2),
                expires: now + validFor);
            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        /// <summary>Starts the app as the platform does, with the given stored token, until it settles.</summary>
        internal static HostedApp StartApp(string storedToken, string apiUrl = null)
        {
            // Nothing listens there: the app's calls fail at once instead of leaving this machine.
            Environment.SetEnvironmentVariable("DIARY_API_URL", apiUrl ?? "http://127.0.0.1:9/api");
            // A new file for each start keeps a token stored by an earlier test out of this one.
            HostEssentials.Preferences.FilePath = Path.Combine(Path.GetTempPath(), $"diary-prefs-{Guid.NewGuid():N}.json");
            if (storedToken != null)
                HostEssentials.Preferences.Set("authToken", storedToken);

            MainLoop.Current?.UnhandledExceptions.Clear();
            var app = HostStart.Start(TheDiary.MauiProgram.CreateMauiApp);
            // Waits up to 20 seconds for the first navigation and a main page, then drains pending
            // work so callers see a settled page.
            app.Loop.RunUntil(() => app.Navigations.Count > 0 && app.Application.MainPage != null, TimeSpan.FromSeconds(20));
            app.Loop.RunUntilIdle();
            return app;
        }

        [Theory]
        [InlineData(null, typeof(LoginPage))]
        [InlineData(1.0, typeof(DefaultPage))]
        public void Start_goes_to_login_without_a_token_and_to_home_with_a_valid_one(double? tokenHours, Type expectedPage)
        {
            // null means no stored token and should lead to login; 1.0 gives a token valid for one
            // hour and should lead to Home. In both cases the stored value must stay as it was.
            var token = tokenHours.HasValue ? Token(TimeSpan.FromHours(tokenHours.Value)) : null;

            var app = StartApp(token);

            Assert.IsType(expectedPage, app.CurrentPage);
            Assert.Empty(app.Loop.UnhandledExceptions);
            Assert.Equal(token, Preferences.Get("authToken", null));
        }
    }
}

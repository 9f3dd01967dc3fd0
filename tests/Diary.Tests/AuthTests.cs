/*
 * Drives the app's sign-up, verification and login screens against the in-process test server that
 * Diary starts, and checks which page each flow ends on and what is stored under the authToken
 * preference. Each test starts a fresh app through Diary.Start, types into entries found by
 * placeholder, presses buttons found by text, and pumps the main loop with Until while network
 * calls finish. Server-side setup, such as registering a user, goes straight over HTTP through
 * Diary.Post and Diary.User.
 */
using System;
using MauiHost;
using Microsoft.Maui.Storage;
using TheDiary.Views;
using Xunit;

namespace Diary.Tests
{
    public class AuthTests
    {
        [Fact]
        public void Register_then_verify_signs_in_and_opens_home()
        {
            // Name adds a counter and the process id, so each run registers an address the server
            // has not seen, and Code later finds the mail sent to exactly that address.
            var name = Diary.Name("reg");
            var email = $"{name}+diary@example.org";
            var app = Diary.Start();
            app.Tap("Registrieren");
            app.Page<RegisterPage>();

            app.Type("E-Mail", email);
            app.Type("Benutzername", name);
            app.Type("Passwort", "secret12");
            app.Type("Passwort bestätigen", "secret12");
            app.Tap("Registrieren");

            // The address (with its +) reaches the verification page unchanged.
            Assert.Equal(email, app.Page<VerificationPage>().Email);
            app.Type("6-stelliger Code", Diary.Code(email));
            app.Tap("Code verifizieren");

            // Verification finishes asynchronously, so the loop is pumped until Home shows instead
            // of the page being checked right after the tap.
            app.Until(() => app.CurrentPage is DefaultPage);
            Assert.False(string.IsNullOrEmpty(Preferences.Get("authToken", null)));
        }

        [Fact]
        public void Register_with_differing_passwords_stays_with_a_message()
        {
            var app = Diary.Start();
            app.Tap("Registrieren");
            app.Type("E-Mail", "x@example.org");
            app.Type("Benutzername", "x");
            app.Type("Passwort", "secret12");
            app.Type("Passwort bestätigen", "other");
            app.Tap("Registrieren");

            app.Page<RegisterPage>();
            Assert.Equal("Passwörter stimmen nicht überein.", app.Label("StatusLabel"));
        }

        /// <summary>
        /// A wrong password should leave the app on LoginPage with the server's error text behind
        /// the app's prefix. The right password should reach Home, and no message is checked then.
        /// </summary>
        [Theory]
        [InlineData("secret12", typeof(DefaultPage), null)]
        [InlineData("wrong-pw", typeof(LoginPage), "Ein Fehler ist aufgetreten: Invalid email or password")]
        public void Login_opens_home_or_tells_why_not(string password, Type expectedPage, string message)
        {
            var user = Diary.User();
            var app = Diary.Start();
            app.Type("E-Mail", user.Email);
            app.Type("Passwort", password);
            app.Tap("Login");

            app.Until(() => expectedPage.IsInstanceOfType(app.CurrentPage));
            if (message != null)
                Assert.Equal(message, app.Label("StatusLabel"));
        }

        [Fact]
        public void Login_of_an_unverified_account_opens_the_verification_page()
        {
            var name = Diary.Name("unv");
            // The account is registered directly at the server but never verified, so the login
            // should lead to verification rather than to Home.
            Diary.Post("/Auth/register", new { Username = name, Email = $"{name}@example.org", Password = "secret12" });
            var app = Diary.Start();
            app.Type("E-Mail", $"{name}@example.org");
            app.Type("Passwort", "secret12");
            app.Tap("Login");

            app.Until(() => app.CurrentPage is VerificationPage);
            Assert.Equal($"{name}@example.org", app.Page<VerificationPage>().Email);
        }

        [Fact]
        public void Start_with_an_expired_token_goes_to_login()
        {
            // The token expired an hour ago, so the app should drop it and show login without any
            // exception reaching the loop.
            var app = Diary.Start(StartTests.Token(TimeSpan.FromHours(-1)));

            app.Page<LoginPage>();
            Assert.Null(Preferences.Get("authToken", null));
            Assert.Empty(app.Loop.UnhandledExceptions);
        }

        [Fact]
        public void A_token_the_server_refuses_sends_the_user_to_login()
        {
            // Well-formed and unexpired, but not signed by the server: Home's first call answers 401.
            var app = Diary.Start(StartTests.Token(TimeSpan.FromHours(1)));

            app.Until(() => app.CurrentPage is LoginPage);
            Assert.Null(Preferences.Get("authToken", null));
            Assert.Empty(app.Loop.UnhandledExceptions);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using MauiHost;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Xunit;

namespace Diary.Tests
{
    /// <summary>
    /// The backend stand-in, started once in this process on a free loopback port, and what the
    /// job tests do as a user: start the app, type into entries, press buttons, run commands.
    /// </summary>
    internal static class Diary
    {
        private static readonly Lazy<string> s_server = new Lazy<string>(StartServer);
        private static readonly HttpClient s_http = new HttpClient();
        private static int s_users;

        /// <summary>The app's base address pointed at the stand-in.</summary>
        public static string Api => s_server.Value + "/api";

        private static string StartServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            var main = typeof(DiaryServer.Store).Assembly.EntryPoint;
            new Thread(() => main.Invoke(null, new object[] { new[] { "--urls", url } })) { IsBackground = true }.Start();
            for (var i = 0; i < 300; i++)
            {
                try
                {
                    if (s_http.GetAsync(url + "/test/outbox").Result.IsSuccessStatusCode)
                        return url;
                }
                catch (AggregateException) { }
                Thread.Sleep(100);
            }
            throw new TimeoutException("The backend stand-in did not start.");
        }

        /// <summary>A unique name for this run.</summary>
        public static string Name(string prefix) => $"{prefix}{Interlocked.Increment(ref s_users)}x{Environment.ProcessId}";

        /// <summary>The last verification code mailed to the address.</summary>
        public static string Code(string email)
        {
            var mails = s_http.GetFromJsonAsync<JsonElement>($"{s_server.Value}/test/outbox?email={Uri.EscapeDataString(email)}").Result;
            return mails.EnumerateArray().Last().GetProperty("code").GetString();
        }

        /// <summary>Registers and verifies a user directly at the server; returns its id and token.</summary>
        public static (int Id, string Token, string Email) User(string name = null)
        {
            name ??= Name("user");
            var email = $"{name}@example.org";
            Post("/Auth/register", new { Username = name, Email = email, Password = "secret12" });
            Post("/Auth/verify", new { Email = email, VerificationCode = Code(email) });
            var token = Post("/Auth/login", new { Email = email, Password = "secret12" }).GetProperty("token").GetString();
            var id = int.Parse(new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler().ReadJwtToken(token).Claims.First(c => c.Type == "nameid").Value);
            return (id, token, email);
        }

        /// <summary>Creates a post of the user directly at the server; returns its id.</summary>
        public static int NewPost(string token, string title, params string[] tags)
        {
            var form = new MultipartFormDataContent
            {
                { new StringContent(title), "Title" },
                { new StringContent("Text von " + title), "Content" },
                { new StringContent("0"), "Visibility" },
                { new ByteArrayContent(new byte[] { 1, 2, 3 }) { Headers = { ContentType = new("image/png") } }, "MediaFiles", "bild.png" }
            };
            foreach (var tag in tags)
                form.Add(new StringContent(tag), "Tags");
            return Send(HttpMethod.Post, "/Post", token, form).GetProperty("postId").GetInt32();
        }

        public static JsonElement Get(string path, string token) => Send(HttpMethod.Get, path, token, null);

        public static JsonElement Post(string path, object body, string token = null)
            => Send(HttpMethod.Post, path, token, body == null ? null : JsonContent.Create(body));

        private static JsonElement Send(HttpMethod method, string path, string token, HttpContent content)
        {
            var request = new HttpRequestMessage(method, Api + path) { Content = content };
            if (token != null)
                request.Headers.Authorization = new("Bearer", token);
            var response = s_http.SendAsync(request).Result;
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, $"{method} {path}: {(int)response.StatusCode} {body}");
            return body.Length == 0 ? default : JsonSerializer.Deserialize<JsonElement>(body);
        }

        /// <summary>Starts the app against the stand-in with the given stored token.</summary>
        public static HostedApp Start(string token = null) => StartTests.StartApp(token, Api);

        /// <summary>Does something on the main thread as the user would, then lets the app settle.</summary>
        public static void Do(this HostedApp app, Action action)
        {
            app.Loop.Dispatch(action);
            app.Loop.RunUntilIdle(TimeSpan.FromMilliseconds(100));
        }

        public static void Go(this HostedApp app, string route) => app.Do(() => _ = app.Shell.GoToAsync(route));

        /// <summary>Waits (pumping the loop) until the condition holds.</summary>
        public static void Until(this HostedApp app, Func<bool> condition)
            => Assert.True(app.Loop.RunUntil(condition, TimeSpan.FromSeconds(20)), "the app did not get there");

        public static T Page<T>(this HostedApp app) where T : Page => Assert.IsType<T>(app.CurrentPage);

        /// <summary>Presses the button with this text on the page.</summary>
        public static void Tap(this HostedApp app, string text)
        {
            var button = app.CurrentPage.GetVisualTreeDescendants().OfType<Button>().Single(b => b.Text == text);
            app.Do(() => button.SendClicked());
        }

        /// <summary>Types into the entry or editor with this placeholder.</summary>
        public static void Type(this HostedApp app, string placeholder, string text)
        {
            var input = app.CurrentPage.GetVisualTreeDescendants().OfType<InputView>().First(i => i.Placeholder == placeholder);
            app.Do(() => input.Text = text);
        }

        public static void Run(this HostedApp app, System.Windows.Input.ICommand command, object parameter = null)
            => app.Do(() => command.Execute(parameter));

        public static string Label(this HostedApp app, string name) => app.CurrentPage.FindByName<Label>(name).Text;
    }
}

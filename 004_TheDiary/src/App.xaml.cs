/*
 * Sets the app shell as the main page, then queues a login check on the main thread. The check
 * reads the stored token, decodes it as a JWT and routes to Home if it is unexpired, or to
 * LoginPage otherwise. Any error clears the token and routes to login, and the elapsed time is
 * always logged.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.IdentityModel.Tokens;
using System.Threading.Tasks;
using System.Diagnostics;
using TheDiary.Views;

namespace TheDiary;

public partial class App : Application
{
    public App()
    {
        InitializeComponent();

        // MainPage must be set before CheckLoginStatus runs, because every navigation casts it to
        // Shell.
        MainPage = new AppShell();

        // Check the stored login token on app startup and navigate accordingly
        Device.BeginInvokeOnMainThread(async () =>await CheckLoginStatus());
    }
        
private async Task CheckLoginStatus()
{
    var sw = Stopwatch.StartNew();
    Console.WriteLine("[Performance] CheckLoginStatus gestartet.");
    try
    {
        string token = Preferences.Get("authToken", null);
        if (!string.IsNullOrEmpty(token))
        {
            // ReadJwtToken only decodes the token without checking its signature, so only the
            // expiry is tested. A malformed string throws and lands in the catch.
            var jwtToken = new JwtSecurityTokenHandler().ReadJwtToken(token);
            // Prüfe das Ablaufdatum (ValidTo) des Tokens
            if (jwtToken.ValidTo < DateTime.UtcNow)
            {
                Console.WriteLine("[Performance] Token ist abgelaufen.");
                Preferences.Remove("authToken");
                await (Application.Current.MainPage as Shell)
                    .GoToAsync(nameof(LoginPage));
                return;
            }
            Console.WriteLine("[Performance] Token ist gültig, navigiere zu Home.");
            await (Application.Current.MainPage as Shell)
                .GoToAsync("//Home");
        }
        else
        {
            Console.WriteLine("[Performance] Kein Token gefunden, navigiere zu LoginPage.");
            await (Application.Current.MainPage as Shell)
                .GoToAsync(nameof(LoginPage));
        }
    }
    catch (Exception ex)
    {
        Console.WriteLine($"[App] Navigation error: {ex}");
        // Dropping the token keeps the next start from failing the same way.
        Preferences.Remove("authToken");
        await (Application.Current.MainPage as Shell)
            .GoToAsync(nameof(LoginPage));
    }
    finally
    {
        // This also runs after the early return for an expired token.
        sw.Stop();
        Console.WriteLine($"[Performance] CheckLoginStatus beendet. Dauer: {sw.ElapsedMilliseconds} ms");
    }
}
}

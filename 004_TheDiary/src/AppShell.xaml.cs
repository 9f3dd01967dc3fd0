/*
 * Registers the app's Shell routes and holds a login check that reads a saved JWT from Preferences
 * and sends the user to the Home route or the login page. The check depends on the route
 * registrations, because its "LoginPage" navigation resolves through them.
 */
using System.IdentityModel.Tokens.Jwt;
using Microsoft.Maui.Storage;
using TheDiary.Views;

namespace TheDiary
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();

            // Route names come from nameof, so the "LoginPage" string used below matches this
            // registration.
            Routing.RegisterRoute(nameof(LoginPage), typeof(Views.LoginPage));
            Routing.RegisterRoute(nameof(Views.RegisterPage), typeof(Views.RegisterPage));
            Routing.RegisterRoute(nameof(Views.VerificationPage), typeof(Views.VerificationPage));
            Routing.RegisterRoute(nameof(PostDetailPage), typeof(PostDetailPage));
            Routing.RegisterRoute(nameof(ProfilePage), typeof(ProfilePage));
        }
        private async void CheckLoginStatus()
        {
            try
            {
                var token = Preferences.Get("authToken", null);

                if (!string.IsNullOrEmpty(token))
                {
                    // ValidTo is in UTC, hence the UtcNow comparison; a malformed token throws and
                    // is handled by the catch below.
                    var tokenExpiry = new JwtSecurityTokenHandler().ReadJwtToken(token).ValidTo;

                    if (tokenExpiry < DateTime.UtcNow)
                    {
                        Preferences.Remove("authToken");
                        await Shell.Current.GoToAsync("LoginPage");
                    }
                    else
                    {
                        // The "//" prefix navigates to an absolute route, which replaces the
                        // navigation stack.
                        await Shell.Current.GoToAsync($"//Home"); 
                    }
                }
                else
                {
                    // Skips navigation when already on the login page, so a second copy is not
                    // pushed.
                    if (!(Shell.Current.CurrentPage is LoginPage))
                    {
                        await Shell.Current.GoToAsync("LoginPage");
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Any failure drops the saved token, so the next check starts from the logged-out
                // branch.
                Preferences.Remove("authToken");
                await Shell.Current.GoToAsync("LoginPage");
            }
        }
    }
}

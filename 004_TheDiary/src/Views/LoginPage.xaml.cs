/*
 * Signs a user in from the email and password entries. It goes to the Home route when the service
 * returns a non-empty token and shows failures in the status label. When an exception reports an
 * unverified email, it also opens the verification page.
 */
namespace TheDiary.Views;

public partial class LoginPage : ContentPage
{
	private readonly Service.ApiService _apiService = new Service.ApiService();

    public LoginPage()
	{
        Console.WriteLine("LoginPage loaded1");
        InitializeComponent();
        Console.WriteLine("LoginPage loaded2");
    }

    private async void LoginButton_Clicked(object sender, EventArgs e)
    {
        string email = EmailEntry.Text;
        string password = PasswordEntry.Text;

        // Both fields must be filled before any request is sent.
        if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
        {
            StatusLabel.Text = "Bitte E-Mail und Passwort eingeben.";
            return;
        }

        try
        {
            var login = new Models.UserLoginDto { Email = email, Password = password };

            var response = await _apiService.LoginUser(login);

            // An empty token counts as a failed login even without an exception.
            if (!string.IsNullOrEmpty(response.Token))
            {
                await Shell.Current.GoToAsync("//Home");
            }
            else
            {
                StatusLabel.Text = "Login fehlgeschlagen.";
                StatusLabel.TextColor = Colors.Red;
            }
        }
        catch (Exception ex)
        {
            // Detection relies on the exception's message text, and the status label below is set
            // in this case too.
            if (ex.Message.Contains("Email not verified"))
            {
                // Shell URL-decodes a string query value once, so the address goes in encoded once.
                await Shell.Current.GoToAsync("VerificationPage", new Dictionary<string, object> { ["email"] = Uri.EscapeDataString(email) });
            }
            
            StatusLabel.Text = "Ein Fehler ist aufgetreten: " + ex.Message;
            StatusLabel.TextColor = Colors.Red;
        }
    }

    private async void NavigateToRegisterButton_Clicked(object sender, EventArgs e)
    {
        // The relative route pushes the page onto the current navigation stack.
        await Shell.Current.GoToAsync("RegisterPage");
    }
}

/*
 * Checks the typed code, sends it with the e-mail from the "email" navigation parameter to the
 * server, and opens Home when a response comes back. Every failure is shown in StatusLabel
 * instead.
 */
using TheDiary.Models;
using TheDiary.Service;

namespace TheDiary.Views;

[QueryProperty(nameof(Email), "email")]
public partial class VerificationPage: ContentPage
{
    // Instanz des ApiService für API-Aufrufe
    private readonly ApiService _apiService = new ApiService();

    // Diese Property nimmt die per Navigation übergebene E-Mail auf
    private string _email;
    /// <summary>
    /// Set through the QueryProperty attribute when the page is reached with an "email" parameter;
    /// without one it stays null and the DTO carries null.
    /// </summary>
    public string Email
    {
        get => _email;
        set => _email = value;
    }

    public VerificationPage()
    {
        InitializeComponent();
    }

    // Diese Methode wird ausgelöst, wenn der Benutzer auf den Verifizieren-Button klickt
    private async void VerifyButton_Clicked(object sender, EventArgs e)
    {
        // Only the length is checked, so six non-digit characters also pass.
        string code = CodeEntry.Text;

        // Validierung: Prüfe, ob der Code 6-stellig ist
        if (string.IsNullOrEmpty(code) || code.Length != 6)
        {
            StatusLabel.Text = "Bitte gib einen gültigen 6-stelligen Code ein.";
            return;
        }

        try
        {
            UserVerifyDto verifyDto = new UserVerifyDto
            {
                Email = _email,
                VerificationCode = code
            };

            var response = await _apiService.UserValidation(verifyDto);

            // Any non-null response counts as success; null means the code was rejected.
            if (response != null)
            {
                // The absolute "//" route replaces the stack, so Back does not return here.
                await Shell.Current.GoToAsync("//Home");
            }
            else 
            {
                StatusLabel.Text = "Verifizierung fehlgeschlagen.";
                StatusLabel.TextColor = Colors.Red;
            }
        }
        catch (Exception ex)
        {
            StatusLabel.Text = $"Ein Fehler ist aufgetreten: {ex.Message}";
            StatusLabel.TextColor = Colors.Red;
        }
    }
}

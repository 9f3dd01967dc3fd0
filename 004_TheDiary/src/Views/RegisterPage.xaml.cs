/*
 * Validates the four entries locally, stopping with a message in StatusLabel if any is empty or
 * the passwords differ. It then sends a UserRegisterDto through ApiService.RegisterUser. On
 * success, Shell navigates to VerificationPage with the e-mail as a query parameter. Failures and
 * exceptions appear in red.
 */
using System;
using TheDiary.Service; // Namespace Ihres Services
using TheDiary.Models;
using System.Text.Json;

namespace TheDiary.Views;

public partial class RegisterPage : ContentPage
{
    /// <summary>
    /// One ApiService is created with the page and reused for every attempt.
    /// </summary>
    private readonly ApiService _apiService = new ApiService();

    public RegisterPage()
    {
        InitializeComponent();
    }
    private async void RegisterButton_Clicked(object sender, EventArgs e)
    {
        // Frontend-Validierung
        string email = EmailEntry.Text;
        string password = PasswordEntry.Text;
        // The confirmation is compared with !=, which is ordinal, so "Abc" and "abc" count as
        // different.
        string confirmPassword = ConfirmPasswordEntry.Text;
        string username = UserNameEntry.Text;

        // Prüfen, ob alle Felder ausgefüllt sind
        if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password) ||
            string.IsNullOrEmpty(confirmPassword) || string.IsNullOrEmpty(username))
        {
            StatusLabel.Text = "Bitte alle Felder ausfüllen.";
            return;
        }

        // Prüfen, ob die Passwörter übereinstimmen
        if (password != confirmPassword)
        {
            StatusLabel.Text = "Passwörter stimmen nicht überein.";
            return;
        }

        // The catch shows any exception from the call or navigation instead of letting it leave
        // the async void handler.
        try
        {
            // Registrierungsdaten vorbereiten
            var registrationData = new UserRegisterDto
            {
                Username = username,
                Email = email,
                Password = password
            };

            // API aufrufen
            var (success, message) = await _apiService.RegisterUser(registrationData);

            if (success)
            {
                // Shell URL-decodes a string query value once, so the address goes in encoded once.
                await Shell.Current.GoToAsync(nameof(VerificationPage), new Dictionary<string, object> { ["email"] = Uri.EscapeDataString(email) });
            }
            else
            {
                StatusLabel.Text = "Registrierung fehlgeschlagen: " + message;
                StatusLabel.TextColor = Colors.Red;
            }
        }
        catch (Exception ex)
        {
            StatusLabel.Text = "Ein Fehler ist aufgetreten: " + ex.Message;
            StatusLabel.TextColor = Colors.Red;
        }
    }
    private async void NavigateToLoginButton_Clicked(object sender, EventArgs e)
    {
        // Zur Login-Seite zurückkehren
        await Shell.Current.GoToAsync("LoginPage");
    }
}

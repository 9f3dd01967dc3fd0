/*
 * The "Me" tab: the signed-in user's settings, with the page as its own binding context. Each
 * time it appears it loads the e-mail and language from the server; saving sends them with an
 * optional new password. "Profilbild ändern" lets the user pick a picture with the platform file
 * picker, uploads it and shows the picture the server now keeps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using TheDiary.Service;

namespace TheDiary.Views
{
    public partial class MePage : ContentPage, INotifyPropertyChanged
    {
        private readonly ApiService _apiService = new ApiService();
        private string _email;
        private string _newPassword;
        private string _language;
        private string _statusMessage;
        private ImageSource _profilePictureSource;

        public string Email
        {
            get => _email;
            set { _email = value; OnPropertyChanged(); }
        }

        public string NewPassword
        {
            get => _newPassword;
            set { _newPassword = value; OnPropertyChanged(); }
        }

        public List<string> Languages { get; } = new List<string> { "Deutsch", "English" };

        public string Language
        {
            get => _language;
            set { _language = value; OnPropertyChanged(); }
        }

        public string StatusMessage
        {
            get => _statusMessage;
            set { _statusMessage = value; OnPropertyChanged(); }
        }

        public ImageSource ProfilePictureSource
        {
            get => _profilePictureSource;
            set { _profilePictureSource = value; OnPropertyChanged(); }
        }

        public ICommand SaveSettingsCommand { get; }
        public ICommand ChangeProfilePictureCommand { get; }

        public MePage()
        {
            InitializeComponent();

            SaveSettingsCommand = new Command(async () => await SaveSettings());
            ChangeProfilePictureCommand = new Command(async () => await ChangeProfilePicture());

            BindingContext = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await LoadSettings();
        }

        private async Task LoadSettings()
        {
            // On any failure the service answers with an empty e-mail and "Deutsch".
            var (email, language) = await _apiService.GetCurrentUserSettingsAsync();
            Email = email;
            Language = language;
            NewPassword = string.Empty;
        }

        private async Task SaveSettings()
        {
            if (string.IsNullOrWhiteSpace(Email))
            {
                await DisplayAlert("Fehler", "Bitte gib eine E-Mail-Adresse ein.", "OK");
                return;
            }

            // An empty password field keeps the current password.
            var newPassword = string.IsNullOrEmpty(NewPassword) ? null : NewPassword;
            if (await _apiService.UpdateUserSettingsAsync(Email, newPassword, Language))
            {
                NewPassword = string.Empty;
                StatusMessage = "Einstellungen gespeichert.";
            }
            else
            {
                await DisplayAlert("Fehler", "Einstellungen konnten nicht gespeichert werden.", "OK");
            }
        }

        private async Task ChangeProfilePicture()
        {
            try
            {
                var file = await FilePicker.Default.PickAsync(new PickOptions { PickerTitle = "Profilbild auswählen" });
                // A cancelled picker leaves the picture as it is.
                if (file == null)
                    return;

                var pictureUrl = await _apiService.UploadProfilePictureAsync(file);
                var bytes = await _apiService.GetMediaAsByteArrayAsync(pictureUrl);
                if (bytes != null && bytes.Length > 0)
                    ProfilePictureSource = ImageSource.FromStream(() => new MemoryStream(bytes));
                StatusMessage = "Profilbild aktualisiert.";
            }
            catch (Exception ex)
            {
                await DisplayAlert("Fehler", ex.Message, "OK");
            }
        }

        public new event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

/*
 * Shows a member's profile and lets the user follow or unfollow them, with the page as its own
 * binding context. Navigation sets UserId, whose setter starts loading the profile, and the new
 * Profile raises change notices for the derived display properties. The signed-in user's id comes
 * from the stored token, and comparing it with UserId hides the follow button on one's own
 * profile.
 */
using System.ComponentModel;
using System.Security.Claims;
using System.Windows.Input;
using TheDiary.Models;
using TheDiary.Service;

namespace TheDiary.Views;

[QueryProperty(nameof(UserId), "UserId")]
public partial class ProfilePage : ContentPage, INotifyPropertyChanged
{
    private int _userId;
    private UserProfileDto _profile;
    private readonly ApiService _apiService = new();
    private int _currentUserId;
    private bool _isTogglingFollow;

    public int UserId
    {
        get => _userId;
        set
        {
            _userId = value;
            // The task is not awaited, but LoadProfileAsync catches its own exceptions and shows
            // them as an alert.
            LoadProfileAsync();
        }
    }

    public UserProfileDto Profile
    {
        get => _profile;
        set
        {
            _profile = value;
            OnPropertyChanged(nameof(Username));
            OnPropertyChanged(nameof(FollowerCount));
            OnPropertyChanged(nameof(FollowingCount));
            OnPropertyChanged(nameof(FollowButtonText));
            // Only the derived properties are notified, because the XAML binds to them and not to
            // Profile.
            OnPropertyChanged(nameof(IsNotCurrentUser));
        }
    }

    public string Username => Profile?.Username;
    public int FollowerCount => Profile?.FollowerCount ?? 0;
    public int FollowingCount => Profile?.FollowingCount ?? 0;
    /// <summary>
    /// The ?? operator is applied before ?:, so a profile that has not loaded yet shows "Folgen".
    /// </summary>
    public string FollowButtonText => Profile?.IsFollowing ?? false ? "Entfolgen" : "Folgen";
    /// <summary>
    /// This compares against the id read in the constructor, which runs before navigation sets
    /// UserId.
    /// </summary>
    public bool IsNotCurrentUser => _userId != _currentUserId;
    public ICommand ToggleFollowCommand { get; }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public ProfilePage()
    {
        InitializeComponent();

        ToggleFollowCommand = new Command(async () => await ToggleFollowAsync());
        this.BindingContext = this;

        // Aktuelle Benutzer-ID aus JWT-Token extrahieren
        var token = Preferences.Get("authToken", null);
        if (!string.IsNullOrEmpty(token))
        {
            var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
            var jwtToken = handler.ReadJwtToken(token);
            // The "nameid" claim holds the numeric user id; without a stored token _currentUserId
            // stays 0.
            _currentUserId = int.Parse(jwtToken.Claims.First(claim => claim.Type == "nameid").Value);
        }
    }

    private async Task LoadProfileAsync()
    {
        if (_userId == 0)
            return;

        try
        {
            Profile = await _apiService.GetUserProfileAsync(_userId);
        }
        catch (Exception ex)
        {
            await DisplayAlert("Fehler", $"Profil konnte nicht geladen werden: {ex.Message}", "OK");
        }
    }

    private async Task ToggleFollowAsync()
    {
        if (_isTogglingFollow)
            return;
        _isTogglingFollow = true;
        try
        {
            // This is read before the await so that the local update matches the request that was
            // actually sent.
            var wasFollowing = Profile.IsFollowing;
            var success = wasFollowing ?
                await _apiService.UnfollowUserAsync(_userId) :
                await _apiService.FollowUserAsync(_userId);

            if (success)
            {
                Profile.IsFollowing = !wasFollowing;
                // The count is changed in place instead of being fetched again: 4 followers while
                // following becomes 3 after a successful unfollow.
                Profile.FollowerCount += wasFollowing ? -1 : 1;
                OnPropertyChanged(nameof(FollowButtonText));
                OnPropertyChanged(nameof(FollowerCount));
            }
        }
        catch (Exception ex)
        {
            await DisplayAlert("Fehler", $"Aktion fehlgeschlagen: {ex.Message}", "OK");
        }
        finally
        {
            _isTogglingFollow = false;
        }
    }
}

/*
 * Drives a page for picking recipients, and its XAML binds straight to the page itself. A search
 * asks the API service for users and fills SearchResults, leaving out anyone already selected.
 * Adding a user moves them from the results into SelectedRecipients, while removing only drops
 * them from the selection. An invitation first asks the service for a link for the typed address,
 * then offers to copy it or share it. Confirming sends a copy of the selection through
 * WeakReferenceMessenger and pops the page.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Threading.Tasks;
using TheDiary.Models;
using TheDiary.Service;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using System.Linq;
using System.Collections.Generic;
using System;
using CommunityToolkit.Mvvm.Messaging;

namespace TheDiary.Views;

public partial class RecipientSelectionPage : ContentPage, INotifyPropertyChanged
{
    /// <summary>
    /// Each page instance creates its own service, and every search and invitation call goes
    /// through it.
    /// </summary>
    private readonly ApiService _apiService = new ApiService();
    
    private string _searchText = "";
    public string SearchText
    {
        get => _searchText;
        set
        {
            // The change is raised on every assignment, even when the value is unchanged, so the
            // two-way SearchBar binding stays in step.
            _searchText = value;
            OnPropertyChanged();
        }
    }

    private string _invitationEmail = "";
    public string InvitationEmail
    {
        get => _invitationEmail;
        set
        {
            _invitationEmail = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<UserProfileDto> SelectedRecipients { get; } = new ObservableCollection<UserProfileDto>();
    public ObservableCollection<UserProfileDto> SearchResults { get; } = new ObservableCollection<UserProfileDto>();

    public ICommand SearchUsersCommand { get; }
    public ICommand AddRecipientCommand { get; }
    public ICommand RemoveRecipientCommand { get; }
    public ICommand SendInvitationCommand { get; }
    public ICommand ConfirmSelectionCommand { get; }
    public ICommand CopyInvitationLinkCommand { get; }
    public ICommand ShareInvitationLinkCommand { get; }

    public RecipientSelectionPage()
    {
        InitializeComponent();
        SearchUsersCommand = new Command(async () => await SearchUsers());
        AddRecipientCommand = new Command<UserProfileDto>(AddRecipient);
        RemoveRecipientCommand = new Command<UserProfileDto>(RemoveRecipient);
        SendInvitationCommand = new Command(async () => await SendInvitation());
        ConfirmSelectionCommand = new Command(async () => await ConfirmSelection());
        CopyInvitationLinkCommand = new Command<string>(async (link) => await CopyInvitationLink(link));
        ShareInvitationLinkCommand = new Command<string>(async (link) => await ShareInvitationLink(link));
        // The page is its own binding source, so the XAML paths name the properties and commands
        // declared here; it is set after the commands exist so the first binding pass finds them.
        BindingContext = this;
    }

    private async Task SendInvitation()
    {
        if (string.IsNullOrWhiteSpace(InvitationEmail))
        {
            await DisplayAlert("Fehler", "Bitte geben Sie eine E-Mail-Adresse ein", "OK");
            return;
        }

        try
        {
            // The link is created before the action sheet appears, so a failed request shows the
            // error alert and keeps the typed address.
            var invitationLink = await _apiService.CreateInvitationLinkAsync(InvitationEmail);
            
            var action = await DisplayActionSheet(
                "Einladung teilen", 
                "Abbrechen", 
                null, 
                "Per E-Mail senden", 
                "Link kopieren", 
                "Link teilen (WhatsApp, etc.)");

            // Cancelling or dismissing the sheet matches no case and skips every action.
            switch (action)
            {
                case "Per E-Mail senden":
                    await DisplayAlert("E-Mail gesendet", "Die Einladung wurde per E-Mail gesendet!", "OK");
                    break;
                    
                case "Link kopieren":
                    await CopyInvitationLink(invitationLink);
                    break;
                    
                case "Link teilen (WhatsApp, etc.)":
                    await ShareInvitationLink(invitationLink);
                    break;
            }
            
            // The address is cleared whenever a link was created, whichever choice was made,
            // including cancel.
            InvitationEmail = "";
        }
        catch (Exception ex)
        {
            await DisplayAlert("Fehler", $"Einladung konnte nicht erstellt werden: {ex.Message}", "OK");
        }
    }

    private async Task CopyInvitationLink(string invitationLink)
    {
        try
        {
            // The buttons pass no link: one is then created for the typed address.
            invitationLink ??= await _apiService.CreateInvitationLinkAsync(InvitationEmail);
            await Clipboard.SetTextAsync(invitationLink);
            await DisplayAlert("Erfolg", "Einladungslink wurde in die Zwischenablage kopiert!", "OK");
        }
        catch (Exception ex)
        {
            await DisplayAlert("Fehler", $"Link konnte nicht kopiert werden: {ex.Message}", "OK");
        }
    }

    private async Task ShareInvitationLink(string invitationLink)
    {
        try
        {
            invitationLink ??= await _apiService.CreateInvitationLinkAsync(InvitationEmail);
            var message = $"Hey! Ich lade dich zu The Diary ein. Registriere dich hier: {invitationLink}";
            
            // The link goes in twice: inside the message text and as the request's Uri.
            await Share.RequestAsync(new ShareTextRequest
            {
                Text = message,
                Title = "The Diary Einladung",
                Uri = invitationLink
            });
        }
        catch (Exception ex)
        {
            await DisplayAlert("Fehler", $"Link konnte nicht geteilt werden: {ex.Message}", "OK");
        }
    }

    private async Task SearchUsers()
    {
        // A blank or whitespace query does nothing, and the previous results stay on screen.
        if (string.IsNullOrWhiteSpace(SearchText)) return;
        
        try
        {
            var users = await _apiService.SearchUsersAsync(SearchText);
            // The list is cleared only after the call returns, so a failed search keeps the old
            // results.
            SearchResults.Clear();
            
            foreach (var user in users)
            {
                // Matching is by UserId, not by object, so a fresh DTO for someone already chosen
                // is still hidden. For example, if user 7 is selected and the search returns 7 and
                // 9, only 9 is listed.
                if (!SelectedRecipients.Any(r => r.UserId == user.UserId))
                {
                    SearchResults.Add(user);
                }
            }
        }
        catch (Exception ex)
        {
            await DisplayAlert("Fehler", $"Suche fehlgeschlagen: {ex.Message}", "OK");
        }
    }

    private void AddRecipient(UserProfileDto user)
    {
        if (user != null && !SelectedRecipients.Contains(user))
        {
            SelectedRecipients.Add(user);
            // The user moves from the results into the selection, so it cannot be added twice from
            // the same list.
            SearchResults.Remove(user);
        }
    }

    private void RemoveRecipient(UserProfileDto user)
    {
        if (user != null)
        {
            // The user is not put back into SearchResults. It shows up again only after the next
            // search, because the UserId filter no longer finds it among the selected.
            SelectedRecipients.Remove(user);
        }
    }

    private async Task ConfirmSelection()
    {
        // ToList passes a snapshot, so the receiver's list does not change if this collection
        // changes later. Subscribers must register for a List<UserProfileDto> with the token
        // "RecipientsSelected".
        WeakReferenceMessenger.Default.Send(SelectedRecipients.ToList(), "RecipientsSelected");
        await Navigation.PopAsync();
    }

    public new event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// CallerMemberName fills in the setter's property name, so SearchText and InvitationEmail
    /// raise their own names without passing them.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

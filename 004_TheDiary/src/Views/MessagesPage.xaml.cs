/*
 * Switches one page between a list of conversations and a single chat, with the page itself as the
 * binding context for both views. A chat opens when RecipientId is set above zero, either by a
 * navigation query or by selecting a list row, and setting it shows the chat and loads its
 * history. The signed-in user's id is read once from the stored token in the constructor. That id
 * decides each conversation's partner and which bubbles count as the user's own. Sending posts
 * through ApiService, appends the returned message and scrolls to it.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Input;
using TheDiary.Models;
using TheDiary.Service;
using Microsoft.Maui.ApplicationModel;

namespace TheDiary.Views;

[QueryProperty(nameof(RecipientId), "RecipientId")]
public partial class MessagesPage : ContentPage, INotifyPropertyChanged
{
    private readonly ApiService _apiService = new();
    private int _recipientId;
    private string _newMessage;
    private string? _pageTitle = "Nachrichten";
    private string? _chatPartnerName;
    private bool _showChat = false;
    /// <summary>
    /// Stays 0 when no token or no matching claim is found.
    /// </summary>
    private int _currentUserId;

    public ObservableCollection<MessageBubble> Messages { get; } = new();
    public ObservableCollection<ConversationItem> Conversations { get; } = new();
    public ICommand SendMessageCommand { get; }
    public ICommand OpenConversationCommand { get; }
    public ICommand BackToConversationsCommand { get; }

    public int RecipientId
    {
        get => _recipientId;
        set
        {
            _recipientId = value;
            OnPropertyChanged();
            // Zero or negative values are only stored, so the list stays shown; the history load
            // below is started without being awaited.
            if (value > 0)
            {
                ShowChat = true;
                LoadConversation(value);
            }
        }
    }

    public string NewMessage
    {
        get => _newMessage;
        set
        {
            _newMessage = value;
            OnPropertyChanged();
        }
    }

    public string? ChatPartnerName
    {
        get => _chatPartnerName;
        set
        {
            _chatPartnerName = value;
            OnPropertyChanged();
        }
    }

    public bool ShowChat
    {
        get => _showChat;
        set
        {
            _showChat = value;
            OnPropertyChanged();
            // ShowConversationsList is derived from ShowChat, so it needs its own notification or
            // the list's visibility binding would never update.
            OnPropertyChanged(nameof(ShowConversationsList));
        }
    }

    public bool ShowConversationsList => !ShowChat;

    public string? PageTitle
    {
        get => _pageTitle;
        set
        {
            _pageTitle = value;
            OnPropertyChanged();
        }
    }

    public MessagesPage()
    {
        InitializeComponent();
        SendMessageCommand = new Command(async () => await SendMessage());
        OpenConversationCommand = new Command<ConversationItem>(async conv => await OpenConversation(conv));
        // Back to a fresh list: RecipientId and the selected row are cleared, so OnAppearing and
        // tapping the same row open the chat anew, and the list is reloaded.
        BackToConversationsCommand = new Command(async () =>
        {
            ShowChat = false;
            PageTitle = "Nachrichten";
            RecipientId = 0;
            ConversationsList.SelectedItem = null;
            await LoadConversations();
        });
        BindingContext = this;
        LoadCurrentUserId();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // The list is loaded only when no recipient was passed, so a page opened straight into a
        // chat skips it.
        if (RecipientId == 0)
        {
            await LoadConversations();
        }
    }

    private void LoadCurrentUserId()
    {
        var token = Preferences.Get("authToken", null);
        if (!string.IsNullOrEmpty(token))
        {
            var handler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();
            var jwt = handler.ReadJwtToken(token);
            // Accepts both the short and the full URI claim type; int.Parse throws if the value is
            // not an integer.
            var claim = jwt.Claims.FirstOrDefault(c =>
                c.Type == "nameid" || c.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier");
            if (claim != null) _currentUserId = int.Parse(claim.Value);
        }
    }

    private async Task LoadConversations()
    {
        Conversations.Clear();
        var messages = await _apiService.GetConversationsAsync();

        foreach (var msg in messages)
        {
            // Each returned message becomes one row, and the partner is whichever side is not the
            // current user: with current user 7, a message 7→12 and a message 12→7 both give
            // partner 12.
            var partnerId = msg.SenderId == _currentUserId ? msg.RecipientId : msg.SenderId;
            // The label is built from the id alone, for example "User 12".
            var partnerName = $"User {partnerId}";

            // The unread count is requested per partner, once per row, each call awaited in turn.
            Conversations.Add(new ConversationItem
            {
                PartnerId = partnerId,
                PartnerUsername = partnerName,
                LastMessage = msg.Content,
                LastMessageTime = msg.SentAt,
                UnreadCount = await _apiService.GetUnreadMessageCountAsync(partnerId)
            });
        }
    }

    private async Task OpenConversation(ConversationItem conv)
    {
        // Clearing the selection on going back selects no row.
        if (conv == null) return;
        // This setter shows the chat and starts the history load before the name and title below
        // are set.
        RecipientId = conv.PartnerId;
        ChatPartnerName = conv.PartnerUsername;
        PageTitle = conv.PartnerUsername;
        await _apiService.MarkConversationAsReadAsync(conv.PartnerId);
    }

    private async Task LoadConversation(int userId)
    {
        Messages.Clear();
        var messages = await _apiService.GetConversationAsync(userId);

        foreach (var message in messages)
        {
            Messages.Add(new MessageBubble
            {
                Content = message.Content,
                SentAt = message.SentAt,
                IsOwnMessage = message.SenderId == _currentUserId
            });
        }

        // Runs after the bubbles are built, so the read state is sent once the history has been
        // fetched.
        await _apiService.MarkConversationAsReadAsync(userId);

        // Scrolls to the last index, e.g. index 4 for 5 messages, and the scroll runs on the main
        // thread.
        if (MessagesList != null && Messages.Any())
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                MessagesList.ScrollTo(Messages.Count - 1, position: ScrollToPosition.MakeVisible, animate: true);
            });
        }
    }

    private async Task SendMessage()
    {
        if (string.IsNullOrWhiteSpace(NewMessage) || RecipientId == 0) return;
        // The bubble uses the content and time returned by the service, not the local text.
        var result = await _apiService.SendMessageAsync(RecipientId, NewMessage);
        Messages.Add(new MessageBubble
        {
            Content = result.Content,
            SentAt = result.SentAt,
            IsOwnMessage = true
        });

        if (MessagesList != null)
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                MessagesList.ScrollTo(Messages.Count - 1, position: ScrollToPosition.MakeVisible, animate: true);
            });
        }

        // Cleared only after the send and scroll complete, so the entry keeps its text if the send
        // throws.
        NewMessage = string.Empty;
    }

    /// <summary>
    /// IsOwnMessage drives the bubble's colour and alignment through the XAML converters.
    /// </summary>
    public class MessageBubble
    {
        public string Content { get; set; }
        public DateTime SentAt { get; set; }
        public bool IsOwnMessage { get; set; }
    }

    public class ConversationItem
    {
        public int PartnerId { get; set; }
        public string PartnerUsername { get; set; }
        public string LastMessage { get; set; }
        public DateTime LastMessageTime { get; set; }
        public int UnreadCount { get; set; }
        /// <summary>
        /// Controls whether the blue unread badge is visible.
        /// </summary>
        public bool HasUnread => UnreadCount > 0;
        public ImageSource? ProfilePictureImageSource { get; set; }
    }

    /// <summary>
    /// Because the class lists INotifyPropertyChanged itself, the interface maps to this event, so
    /// bindings receive the notifications raised below.
    /// </summary>
    public new event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}

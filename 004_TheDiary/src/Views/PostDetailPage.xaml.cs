/*
 * Shows one diary post and acts as its own binding source. Shell passes a post id, and setting it
 * starts a load that fetches the post, its media images, the author's picture and the flat comment
 * list from ApiService. The flat comments are linked into a parent-and-reply tree that fills
 * Comments, which the tree view renders, and commenter pictures are fetched afterwards for every
 * node. Commands bound in the markup call async handlers that send likes, comments, replies and
 * deletions to ApiService. Those handlers then patch the local Post or comment objects instead of
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TheDiary.Models;
using TheDiary.Service;

namespace TheDiary.Views
{
    [QueryProperty(nameof(PostId), "PostId")]
    public partial class PostDetailPage : ContentPage, INotifyPropertyChanged
    {
        private int _postId;
        private PostDetailsDto _post;
        private bool _isBusy;

        /// <summary>
        /// These are bound from inside the comment tree template through x:Reference ThisPage,
        /// because there the binding context is a tree node, and they receive that node's Item.
        /// </summary>
        public ICommand ToggleReplyCommand { get; }
        public ICommand AddReplyCommand { get; }
        public ICommand ToggleCommentLikeCommand { get; }
        public ICommand EditCommand { get; }
        public ICommand DeleteCommand { get; }

        /// <summary>
        /// Shell assigns this from the PostId query parameter before the page appears; OnAppearing
        /// then loads the post.
        /// </summary>
        public int PostId
        {
            get => _postId;
            set
            {
                _postId = value;
            }
        }

        public PostDetailsDto Post
        {
            get => _post;
            set
            {
                _post = value;
                OnPropertyChanged(nameof(Post));
                // IsPostLoaded and LikeButtonText are computed from Post, so they are raised here
                // too, making their bindings re-read them.
                OnPropertyChanged(nameof(IsPostLoaded));
                OnPropertyChanged(nameof(LikeButtonText));
            }
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public bool IsPostLoaded => Post != null;

        public string LikeButtonText
        {
            // ?? binds tighter than ?:, so a null Post and a false flag both yield the not-liked
            // text.
            get => Post?.HasCurrentUserLiked ?? false ? "💙 Liked" : "🤍 Like";
        }

        private readonly ApiService _apiService = new ApiService();

        public ObservableCollection<ImageSource> MediaSources { get; } = new ObservableCollection<ImageSource>();

        /// <summary>
        /// Holds only root comments; replies live in each node's Replies, which the tree view
        /// follows through ChildNodeFieldName.
        /// </summary>
        public ObservableCollection<CommentClientDto> Comments { get; set; }
            = new ObservableCollection<CommentClientDto>();

        public ICommand LikeCommand { get; }
        public ICommand AddCommentCommand { get; }
        public ICommand ViewProfileCommand { get; }
        public ICommand SendMessageToAuthorCommand { get; }

        public PostDetailPage()
        {
            InitializeComponent();

            LikeCommand = new Command(async () => await ToggleLikeAsync());
            AddCommentCommand = new Command<string>(async (content) => await AddCommentAsync(content));

            ToggleReplyCommand = new Command<CommentClientDto>(ToggleReplyEditor);
            AddReplyCommand = new Command<CommentClientDto>(async (comment) => await AddReplyAsync(comment));
            ToggleCommentLikeCommand = new Command<CommentClientDto>(async (comment) => await ToggleCommentLikeAsync(comment));
            EditCommand = new Command(async () => await EditPostAsync());
            DeleteCommand = new Command(async () => await DeletePostAsync());
            ViewProfileCommand = new Command<int>(async (userId) => await GoToProfilePage(userId));
            SendMessageToAuthorCommand = new Command(async () => await SendMessageToAuthor());

            // The page is its own view model, and the commands above already exist when the
            // context is set, so the first binding pass finds them.
            this.BindingContext = this;
        }

        // Navigationsmethode zur Bearbeitungsseite
        private async Task EditPostAsync()
        {
            // The page is pushed on the navigation stack with the current Post preloaded, so
            // editing depends on Post having been loaded.
            var uploadPage = new UploadPage();
            uploadPage.LoadPostForEditing(Post);
            await Navigation.PushAsync(uploadPage);
        }

        public ImageSource AuthorProfilePictureSource
        {
            get => _authorProfilePictureSource;
            set
            {
                _authorProfilePictureSource = value;
                OnPropertyChanged(nameof(AuthorProfilePictureSource));
            }
        }

        private async Task GoToProfilePage(int userId)
        {
            // An id of 0 is treated as no user, and navigation is skipped.
            if (userId == 0)
            {
                return;
            }
            // The profile page receives the id as the UserId query parameter.
            await Shell.Current.GoToAsync($"{nameof(ProfilePage)}?UserId={userId}");
        }

        private async Task DeletePostAsync()
        {
            bool confirm = await DisplayAlert("Löschen", "Möchten Sie diesen Post wirklich löschen?", "Ja", "Nein");
            if (confirm)
            {
                // Runs only after the user confirms, and the post is removed on the server by the
                // id the page was opened with.
                bool success = await _apiService.DeletePostAsync(PostId);
                if (success)
                {
                    await DisplayAlert("Erfolg", "Post gelöscht.", "OK");
                    // Navigiert zurück
                    await Shell.Current.GoToAsync("..");
                }
                else
                {
                    await DisplayAlert("Fehler", "Post konnte nicht gelöscht werden.", "OK");
                }
            }
        }

        private void ToggleReplyEditor(CommentClientDto comment)
        {
            if (comment != null)
            {
                // Flipping the flag shows or hides the reply editor that the comment's template
                // binds to IsReplyVisible.
                comment.IsReplyVisible = !comment.IsReplyVisible;
            }
        }

        private async Task ToggleCommentLikeAsync(CommentClientDto comment)
        {
            if (comment == null) return;
            try
            {
                // The server returns the resulting state, so the flag and count are replaced with
                // its values rather than flipped locally; a reply of liked with 4 turns the heart
                // to the liked color and sets the label to 4.
                var result = await _apiService.ToggleCommentLikeAsync(comment.CommentId);
                comment.HasCurrentUserLiked = result.IsLiked;
                comment.LikeCount = result.NewLikeCount;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Fehler", $"Like konnte nicht geändert werden: {ex.Message}", "OK");
            }
        }

        private async Task AddReplyAsync(CommentClientDto parentComment)
        {
            // A missing parent and blank text share one alert, and whitespace-only text counts as
            // blank.
            if (parentComment == null || string.IsNullOrWhiteSpace(parentComment.ReplyText))
            {
                await DisplayAlert("Leere Antwort", "Bitte gib einen Text für die Antwort ein.", "OK");
                return;
            }
            try
            {
                var replyDto = new CommentCreateDto
                {
                    PostId = this.PostId,
                    ParentCommentId = parentComment.CommentId,
                    Content = parentComment.ReplyText
                };
                var newReplyFromApi = await _apiService.AddCommentAsync(replyDto);
                // The reply is attached and the editor cleared and closed only after the server
                // accepted it, so after a failure the typed text stays for another try.
                parentComment.Replies.Add(new CommentClientDto(newReplyFromApi));
                parentComment.ReplyText = string.Empty;
                parentComment.IsReplyVisible = false;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Fehler", $"Antwort konnte nicht gesendet werden: {ex.Message}", "OK");
            }
        }

        private async Task LoadDataAsync()
        {
            // Zero or negative ids mean no post was requested, so nothing is fetched.
            if (PostId <= 0) return;
            IsBusy = true;
            // Cleared first so images from an earlier load are not mixed with this post's.
            MediaSources.Clear();

            try
            {
                // Schritt 1: Beitragsdetails von der API abrufen
                Post = await _apiService.GetPostDetailsAsync(PostId);

                // Schritt 2: Medienbilder des Beitrags laden und anzeigen
                if (Post?.Media != null)
                {
                    foreach (var mediaItem in Post.Media)
                    {
                        // Each image has its own try, so a failed download is logged and skipped
                        // while the remaining images still load.
                        try
                        {
                            var mediaBytes = await _apiService.GetMediaAsByteArrayAsync(mediaItem.Url);
                            // A failed download gives no bytes and no image.
                            if (mediaBytes != null)
                            {
                                var imageSource = ImageSource.FromStream(() => new MemoryStream(mediaBytes));
                                MediaSources.Add(imageSource);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine($"Fehler beim Laden von Bild {mediaItem.Url}: {ex.Message}");
                        }
                    }
                }

                // Schritt 3: Profilbild des Beitragsautors laden
                if (Post?.User != null && !string.IsNullOrEmpty(Post.User.ProfilePictureUrl))
                {
                    try
                    {
                        var imageBytes = await _apiService.GetMediaAsByteArrayAsync(Post.User.ProfilePictureUrl);
                        if (imageBytes != null && imageBytes.Length > 0)
                        {
                            // The factory builds a new MemoryStream over the byte array on each
                            // call.
                            AuthorProfilePictureSource = ImageSource.FromStream(() => new MemoryStream(imageBytes));
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine($"Fehler beim Laden von Profilbild {Post.User.ProfilePictureUrl}: {ex.Message}");
                    }
                }

                // Schritt 4: Kommentare in eine hierarchische Struktur (Baum) umwandeln
                var commentTree = BuildCommentTree(Post.Comments);
                // Clearing happens only after the new tree is built, so if building throws, the
                // earlier comments stay.
                Comments.Clear();
                foreach (var comment in commentTree)
                {
                    this.Comments.Add(comment);
                    // Picture loading for a root walks its whole reply subtree, and it is started
                    // without awaiting, so the loop continues while pictures arrive.
                    LoadCommenterImageRecursive(comment);
                }
            }
            catch (Exception ex)
            {
                // Any failure not caught per image ends here with an alert, including a null Post
                // reaching Post.Comments.
                await DisplayAlert("Error", $"Failed to load post details: {ex.Message}", "OK");
            }
            finally
            {
                // Runs on both success and failure, so the activity indicator always stops.
                IsBusy = false;
            }
        }


        private async Task LoadCommenterImageRecursive(CommentClientDto comment)
        {
            if (comment == null) return;
            // Comments without a picture URL get no image, but their replies are still visited.
            if (!string.IsNullOrEmpty(comment.ProfilePictureUrl))
            {
                try
                {
                    var pictureBytes = await _apiService.GetMediaAsByteArrayAsync(comment.ProfilePictureUrl);
                    // A null or empty download is ignored, leaving the node without a picture.
                    if (pictureBytes != null && pictureBytes.Length > 0)
                    {
                        comment.CommenterProfilePictureSource = ImageSource.FromStream(() => new MemoryStream(pictureBytes));
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine($"Fehler beim Laden von Kommentator-Bild {comment.ProfilePictureUrl}: {ex.Message}");
                }
            }
            // Replies are handled depth first, each awaited before the next.
            foreach (var reply in comment.Replies)
            {
                await LoadCommenterImageRecursive(reply);
            }
        }

        private async Task ToggleLikeAsync()
        {
            try
            {
                // The server's returned state replaces the local like flag and count.
                var newLikeStatus = await _apiService.TogglePostLikeAsync(PostId);
                Post.HasCurrentUserLiked = newLikeStatus.isLiked;
                Post.LikeCount = newLikeStatus.newLikeCount;
                // Post is raised again although the object is unchanged, so bindings on its
                // members are told to re-read.
                OnPropertyChanged(nameof(Post));
                OnPropertyChanged(nameof(LikeButtonText));
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", $"Failed to toggle like: {ex.Message}", "OK");
            }
        }

        private async Task AddCommentAsync(string content)
        {
            // Blank input is ignored silently, unlike a blank reply, which shows an alert.
            if (string.IsNullOrWhiteSpace(content)) return;
            try
            {
                var commentDto = new CommentCreateDto { PostId = this.PostId, Content = content };
                var newCommentFromApi = await _apiService.AddCommentAsync(commentDto);
                // A comment from the main editor is always top level, so it goes straight into
                // Comments.
                Comments.Add(new CommentClientDto(newCommentFromApi));
                // The editor is cleared only on success, so a failed send keeps the text.
                if (CommentEditor != null)
                {
                    CommentEditor.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", $"Failed to add comment: {ex.Message}", "OK");
            }
        }

        /// <summary>
        /// Works in two passes: every comment is first wrapped and indexed by id, then each one is
        /// attached under its parent or kept as a root. Because every node exists before linking
        /// starts, a reply listed before its parent still attaches. Duplicate ids make ToDictionary
        /// throw.
        /// </summary>
        private List<CommentClientDto> BuildCommentTree(List<CommentDto> flatList)
        {
            var commentDictionary = flatList.ToDictionary(c => c.CommentId, c => new CommentClientDto(c));
            var commentTree = new List<CommentClientDto>();
            foreach (var comment in commentDictionary.Values)
            {
                // A parent id missing from the list makes the comment a root instead of dropping
                // it; ids 1 (no parent), 2 (parent 1) and 3 (parent 9, absent) give roots 1 and 3,
                // with 2 among 1's replies.
                if (comment.ParentCommentId.HasValue && commentDictionary.TryGetValue(comment.ParentCommentId.Value, out var parent))
                {
                    parent.Replies.Add(comment);
                }
                else
                {
                    commentTree.Add(comment);
                }
            }
            return commentTree;
        }

        /// <summary>
        /// Declared with new, so this event hides the inherited PropertyChanged, and
        /// OnPropertyChanged raises only this one.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Reloads whenever the page appears with an id already set, then records a view for
            // the post without awaiting it.
            if (PostId > 0)
            {
                await LoadDataAsync();
                _apiService.TrackPostViewAsync(PostId);
            }
        }

        private ImageSource _authorProfilePictureSource;

        private async Task SendMessageToAuthor()
        {
            // Without a loaded author there is no recipient, so nothing happens.
            if (Post?.User == null) return;

            // The author's id goes to the messages page as RecipientId.
            await Shell.Current.GoToAsync($"//Messages?RecipientId={Post.User.UserId}");
        }
    }
}

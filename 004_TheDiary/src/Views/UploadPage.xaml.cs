/*
 * Writes a new post or edits an own one, with the page as its own binding context. A new post
 * takes a title, text, comma-separated tags, media picked with the platform file picker, a
 * visibility and, for "Ausgewählte Empfänger", the recipients chosen on RecipientSelectionPage,
 * which sends them back through WeakReferenceMessenger. The post detail page opens a second
 * instance with LoadPostForEditing; that one shows the post's media (each can be removed), takes
 * new media, and saves everything with UpdatePostWithMediaAsync before going back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using TheDiary.Models;
using TheDiary.Service;

namespace TheDiary.Views
{
    public partial class UploadPage : ContentPage, INotifyPropertyChanged
    {
        /// <summary>Visibility values the server knows, by their place in VisibilityOptions.</summary>
        private const int RecipientsVisibility = 2;

        /// <summary>
        /// One ApiService per page instance; the e-mail, settings and post calls below all go
        /// through it.
        /// </summary>
        private readonly ApiService _apiService = new ApiService();
        /// <summary>0 for a new post; the id of the post being edited otherwise.</summary>
        private int _editPostId;
        /// <summary>
        /// Ids of media removed from ExistingMedia since the last LoadPostForEditing. They are only
        /// sent, as MediaToDelete, when the edit is saved, so nothing is deleted on the server
        /// before a successful save.
        /// </summary>
        private readonly List<int> _mediaToDelete = new List<int>();
        private string _postTitle;
        private string _postContent;
        private string _tagsText;
        private int _visibility;
        /// <summary>
        /// Set for the whole of Submit so a second tap while a request is pending does nothing.
        /// </summary>
        private bool _isUploading;

        public string PostTitle
        {
            get => _postTitle;
            set { _postTitle = value; OnPropertyChanged(); }
        }

        public string PostContent
        {
            get => _postContent;
            set { _postContent = value; OnPropertyChanged(); }
        }

        public string TagsText
        {
            get => _tagsText;
            set { _tagsText = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Visibility is an index into this list and is sent to the server unchanged: 0 is
        /// "Öffentlich", 1 "Privat", 2 "Ausgewählte Empfänger".
        /// </summary>
        public List<string> VisibilityOptions { get; } = new List<string> { "Öffentlich", "Privat", "Ausgewählte Empfänger" };

        public int Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                OnPropertyChanged();
                // IsRecipientVisibility is computed from Visibility and has no setter, so its
                // change has to be raised here or anything bound to it would keep the old value.
                OnPropertyChanged(nameof(IsRecipientVisibility));
            }
        }

        public bool IsRecipientVisibility => Visibility == RecipientsVisibility;

        public bool IsUploading
        {
            get => _isUploading;
            set { _isUploading = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// _editPostId has no property setter that raises change events, so LoadPostForEditing
        /// raises IsNewPost, PageTitle and SubmitButtonText by hand.
        /// </summary>
        public bool IsNewPost => _editPostId == 0;
        public string PageTitle => IsNewPost ? "Neuer Beitrag" : "Beitrag bearbeiten";
        public string SubmitButtonText => IsNewPost ? "Hochladen" : "Speichern";

        public ObservableCollection<FileResult> SelectedMedia { get; } = new ObservableCollection<FileResult>();
        public ObservableCollection<PostMediaDto> ExistingMedia { get; } = new ObservableCollection<PostMediaDto>();
        public ObservableCollection<UserProfileDto> Recipients { get; } = new ObservableCollection<UserProfileDto>();

        public ICommand PickMediaCommand { get; }
        public ICommand RemoveMediaCommand { get; }
        public ICommand RemoveExistingMediaCommand { get; }
        public ICommand SelectRecipientsCommand { get; }
        public ICommand SubmitCommand { get; }

        public UploadPage()
        {
            InitializeComponent();

            PickMediaCommand = new Command(async () => await PickMedia());
            // Only drops the file from the local selection, since nothing is uploaded before
            // Submit.
            RemoveMediaCommand = new Command<FileResult>(file => SelectedMedia.Remove(file));
            RemoveExistingMediaCommand = new Command<PostMediaDto>(RemoveExistingMedia);
            // A fresh selection page each time; its result does not come back from this call but
            // through the messenger registration below.
            SelectRecipientsCommand = new Command(async () => await Navigation.PushAsync(new RecipientSelectionPage()));
            SubmitCommand = new Command(async () => await Submit());

            // RecipientSelectionPage sends its confirmed selection under this token.
            WeakReferenceMessenger.Default.Register<List<UserProfileDto>, string>(this, "RecipientsSelected", (recipient, selected) =>
            {
                // Cleared first so that a second confirmed selection replaces the earlier one
                // instead of adding to it.
                Recipients.Clear();
                foreach (var user in selected)
                    Recipients.Add(user);
            });

            BindingContext = this;
        }

        /// <summary>Turns the page into the editor of an own post, filled with its current state.</summary>
        public void LoadPostForEditing(PostDetailsDto post)
        {
            // A null post leaves the page as it was, in new-post mode if it never loaded one.
            if (post == null)
                return;

            // IsNewPost compares this id with 0, so a post whose PostId is 0 would still be
            // treated as a new post.
            _editPostId = post.PostId;
            // Drops deletions left over from a post loaded earlier into this instance.
            _mediaToDelete.Clear();
            PostTitle = post.Title;
            PostContent = post.Content;
            // Joined with ", " so ParseTags splits it back: ["a", "b"] becomes "a, b", which
            // parses to ["a", "b"] again.
            TagsText = string.Join(", ", post.Tags ?? new List<string>());
            ExistingMedia.Clear();
            foreach (var media in post.Media ?? new List<PostMediaDto>())
                ExistingMedia.Add(media);
            // New media picked before loading would otherwise be sent with this post.
            SelectedMedia.Clear();

            OnPropertyChanged(nameof(IsNewPost));
            OnPropertyChanged(nameof(PageTitle));
            OnPropertyChanged(nameof(SubmitButtonText));
        }

        private void RemoveExistingMedia(PostMediaDto media)
        {
            // Remove returns false for an item that is no longer in ExistingMedia, so repeating
            // the command for the same item does not record its id twice.
            if (media != null && ExistingMedia.Remove(media))
                _mediaToDelete.Add(media.MediaId);
        }

        private async Task PickMedia()
        {
            try
            {
                // Each pick appends to SelectedMedia, so several picks add up, and a file picked
                // twice is listed twice.
                var files = await FilePicker.Default.PickMultipleAsync(new PickOptions { PickerTitle = "Medien auswählen" });
                // A cancelled picker gives nothing, and the earlier choice stays.
                foreach (var file in files ?? Enumerable.Empty<FileResult>())
                {
                    if (file != null)
                        SelectedMedia.Add(file);
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Fehler", $"Medien konnten nicht ausgewählt werden: {ex.Message}", "OK");
            }
        }

        /// <summary>
        /// Null text gives an empty list. For example, " travel, ,food,travel " splits and trims to
        /// ["travel", "food", "travel"], and Distinct leaves ["travel", "food"]. Distinct is
        /// case-sensitive, so "Food" and "food" are both kept.
        /// </summary>
        private List<string> ParseTags()
            => (TagsText ?? string.Empty)
                .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Distinct()
                .ToList();

        private async Task Submit()
        {
            if (IsUploading)
                return;

            // Set before the first await and reset in finally, so the guard is lifted even when
            // the upload or the save throws.
            IsUploading = true;
            try
            {
                if (IsNewPost)
                    await UploadNewPost();
                else
                    await SaveEditedPost();
            }
            finally
            {
                IsUploading = false;
            }
        }

        private async Task UploadNewPost()
        {
            // Recipient ids are sent only for visibility 2. For any other visibility the list is
            // empty, even if Recipients still holds an earlier selection.
            var recipientIds = IsRecipientVisibility ? Recipients.Select(r => r.UserId).ToList() : new List<int>();
            // The title goes to the service as it is and may be null. Only the content is replaced
            // by an empty string when it is null.
            var (success, message) = await _apiService.UploadPost(
                PostTitle,
                PostContent ?? string.Empty,
                SelectedMedia.ToList(),
                ParseTags(),
                Visibility,
                recipientIds);

            if (!success)
            {
                await DisplayAlert("Fehler", message, "OK");
                return;
            }

            await DisplayAlert("Erfolg", message, "OK");
            // Resets the form to a blank new post before leaving. Setting Visibility to 0 also
            // raises the change of IsRecipientVisibility.
            PostTitle = string.Empty;
            PostContent = string.Empty;
            TagsText = string.Empty;
            Visibility = 0;
            SelectedMedia.Clear();
            Recipients.Clear();
            await Shell.Current.GoToAsync("//Home");
        }

        private async Task SaveEditedPost()
        {
            // Visibility and Recipients are not part of the update request, so editing a post
            // cannot change them.
            var request = new PostUpdateRequestDto
            {
                Title = PostTitle,
                Content = PostContent ?? string.Empty,
                Tags = ParseTags(),
                MediaToDelete = _mediaToDelete.ToList(),
                NewMediaFiles = SelectedMedia.ToList()
            };

            // On failure, ExistingMedia, SelectedMedia and _mediaToDelete stay as they are, so
            // saving again resends the same deletions and files.
            if (await _apiService.UpdatePostWithMediaAsync(_editPostId, request))
            {
                await DisplayAlert("Erfolg", "Beitrag gespeichert.", "OK");
                // Returns to the page that pushed this editor instance.
                await Navigation.PopAsync();
            }
            else
            {
                await DisplayAlert("Fehler", "Beitrag konnte nicht gespeichert werden.", "OK");
            }
        }

        /// <summary>
        /// Because INotifyPropertyChanged is listed again on this class, the interface maps to this
        /// event, which every setter above raises through OnPropertyChanged.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

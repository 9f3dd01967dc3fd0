/*
 * The Home tab: a paged feed of posts with a bar of the most used tags above it, the page itself
 * acting as the binding context. Each time the page appears the tags and the first page of the
 * feed are loaded again, so new posts show up. Choosing a tag reloads the feed filtered by it,
 * "Alle" clears the filter, and the list's load-more command asks for the next page. Tapping a
 * post opens its details.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TheDiary.Models;
using TheDiary.Service;

namespace TheDiary.Views
{
    public partial class DefaultPage : ContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// One client instance serves all tag, feed and picture requests of this page.
        /// </summary>
        private readonly ApiService _apiService = new ApiService();
        /// <summary>Last page number that returned posts.</summary>
        private int _currentPage = 1;
        /// <summary>
        /// A page shorter than this ends paging: with 10, a reply of 7 posts sets HasMoreData to
        /// false.
        /// </summary>
        private const int PageSize = 10;
        private bool _isLoading;
        private bool _hasMoreData = true;
        private Tag _selectedTag;

        /// <summary>
        /// Computed from the two flags below, whose setters raise its change as well.
        /// </summary>
        public bool CanLoadMore => HasMoreData && !IsLoading;

        public ObservableCollection<PostListItemDto> Posts { get; } = new ObservableCollection<PostListItemDto>();
        public ObservableCollection<Tag> Tags { get; } = new ObservableCollection<Tag>();

        public ICommand LoadMoreCommand { get; }
        public ICommand GoToDetailsCommand { get; }
        public ICommand ClearTagCommand { get; }

        public bool HasMoreData
        {
            get => _hasMoreData;
            set
            {
                _hasMoreData = value;
                OnPropertyChanged(nameof(HasMoreData));
                // CanLoadMore depends on this value, so its change is raised too.
                OnPropertyChanged(nameof(CanLoadMore));
            }
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                OnPropertyChanged(nameof(IsLoading));
                OnPropertyChanged(nameof(CanLoadMore));
            }
        }

        /// <summary>
        /// The tag the feed is filtered by (null: all posts). Setting it starts a reload of the
        /// feed from the first page without awaiting it.
        /// </summary>
        public Tag SelectedTag
        {
            get => _selectedTag;
            set
            {
                // Tag does not override Equals, so this compares references; assigning the same
                // Tag object again does not reload.
                if (_selectedTag == value)
                    return;
                _selectedTag = value;
                OnPropertyChanged(nameof(SelectedTag));
                // A setter cannot await, so the reload is started and discarded; LoadPosts catches
                // and shows its own errors.
                _ = ReloadPosts();
            }
        }

        public DefaultPage()
        {
            InitializeComponent();

            // Command runs the async lambdas without waiting for them, so Execute returns before
            // the load finishes.
            LoadMoreCommand = new Command(async () => await ExecuteLoadMore());
            GoToDetailsCommand = new Command<PostListItemDto>(async (post) => await GoToDetails(post));
            ClearTagCommand = new Command(() => SelectedTag = null);

            // Bindings that have no source of their own resolve against this page's properties,
            // such as Posts, Tags and the commands.
            BindingContext = this;
        }

        /// <summary>
        /// async void because it overrides a void method; tags load first, then the feed, each
        /// awaited in turn.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await LoadTags();
            await ReloadPosts();
        }

        private async Task GoToDetails(PostListItemDto post)
        {
            if (post == null)
                return;

            // Navigates by Shell route with the post id as a query parameter, e.g.
            // PostDetailPage?PostId=42.
            await Shell.Current.GoToAsync($"{nameof(PostDetailPage)}?PostId={post.PostId}");
        }

        private async Task LoadTags()
        {
            try
            {
                var tags = await _apiService.GetTopTagsAsync();
                Tags.Clear();
                // A null tag list counts as empty, so the bar stays empty after Clear.
                foreach (var tag in tags ?? Enumerable.Empty<Tag>())
                    Tags.Add(tag);
            }
            catch (Exception ex)
            {
                // Without tags the feed still works, only the filter bar stays hidden.
                Console.WriteLine($"Fehler beim Laden der Tags: {ex.Message}");
            }
        }

        private async Task ReloadPosts()
        {
            // A load already in progress stops the reload, so the list is not cleared underneath
            // it.
            if (IsLoading)
                return;

            Posts.Clear();
            _currentPage = 1;
            // Resets the flag before LoadPosts, because its guard would otherwise stop a reload
            // once the feed had reached its end.
            HasMoreData = true;
            await LoadPosts(1);
        }

        private async Task ExecuteLoadMore()
        {
            if (IsLoading || !HasMoreData)
                return;

            // Asks for the page after the last one that returned posts, e.g. page 3 after pages 1
            // and 2.
            await LoadPosts(_currentPage + 1);
        }

        private async Task LoadPosts(int page)
        {
            // Checked again because both ReloadPosts and ExecuteLoadMore lead here; a call that
            // overlaps a running load returns at once.
            if (IsLoading || !HasMoreData)
                return;

            // Set before the first await, so a call arriving while the request runs sees the flag
            // and returns.
            IsLoading = true;

            try
            {
                var newPosts = await _apiService.GetPostsAsync(page, PageSize, SelectedTag);

                if (newPosts == null || !newPosts.Any())
                {
                    // A null or empty page ends paging; _currentPage stays at the last page that
                    // had posts.
                    HasMoreData = false;
                    return;
                }

                foreach (var post in newPosts)
                {
                    Posts.Add(post);

                    if (!string.IsNullOrEmpty(post.ThumbnailUrl))
                        _ = LoadImageInBackground(post);

                    if (!string.IsNullOrEmpty(post.ProfilePictureUrl))
                        _ = LoadProfilePictureInBackground(post);
                }

                // Advanced only after a page succeeds, so a failed request is asked for again with
                // the same page number.
                _currentPage = page;

                if (newPosts.Count < PageSize)
                    HasMoreData = false;
            }
            catch (Exception ex)
            {
                // A failure leaves the paging state unchanged; HasMoreData stays true, so
                // load-more can try the same page again.
                await DisplayAlert("Fehler", $"Posts konnten nicht geladen werden: {ex.Message}", "OK");
            }
            finally
            {
                // Cleared in finally, which also runs after the early return for an empty page, so
                // loading never stays blocked.
                IsLoading = false;
            }
        }

        private async Task LoadImageInBackground(PostListItemDto post)
        {
            try
            {
                var bytes = await _apiService.GetMediaAsByteArrayAsync(post.ThumbnailUrl);
                if (bytes != null && bytes.Length > 0)
                {
                    // The bytes are stored first and the change is raised afterwards, so the
                    // binding reads a new source built from them.
                    post.ThumbnailImageBytes = bytes;
                    post.OnPropertyChanged(nameof(post.ThumbnailImageSource));
                }
            }
            catch (Exception ex)
            {
                // A picture that fails to load leaves only its image empty; the post stays in the
                // list.
                Console.WriteLine($"Fehler beim Laden von Bild {post.ThumbnailUrl}: {ex.Message}");
            }
        }

        private async Task LoadProfilePictureInBackground(PostListItemDto post)
        {
            try
            {
                var bytes = await _apiService.GetMediaAsByteArrayAsync(post.ProfilePictureUrl);
                if (bytes != null && bytes.Length > 0)
                {
                    post.ProfilePictureImageBytes = bytes;
                    post.OnPropertyChanged(nameof(post.ProfilePictureImageSource));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Fehler beim Laden von Profilbild {post.ProfilePictureUrl}: {ex.Message}");
            }
        }

        /// <summary>
        /// Because the class lists INotifyPropertyChanged again, that interface maps to this event,
        /// and raising it is what updates bindings to CanLoadMore, IsLoading and the other
        /// properties.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

/*
 * Shows a paged grid of trending posts, with the page itself acting as the binding context.
 * OnAppearing loads the first page when the list is empty, and the grid's load-more command asks
 * for the page after the last one loaded. Both paths go through LoadPosts, and the IsLoading flag
 * keeps that to one request at a time. Each received post is appended to Posts, and its thumbnail
 * and profile picture are fetched without awaiting.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TheDiary.Service;
using TheDiary.Models;

namespace TheDiary.Views
{
    public partial class TrendingPage : ContentPage, INotifyPropertyChanged
    {
        private readonly ApiService _apiService = new ApiService();
        /// <summary>
        /// Last page number that returned posts; LoadPosts advances it only after adding a
        /// non-empty page.
        /// </summary>
        private int _currentPage = 1;
        private const int PageSize = 10;
        private bool _isLoading;
        private bool _hasMoreData = true;
        private bool _isRefreshing;

        /// <summary>
        /// The grid's load-more switch binds to this, so the HasMoreData and IsLoading setters also
        /// raise a change for it.
        /// </summary>
        public bool CanLoadMore => HasMoreData && !IsLoading;

        public ObservableCollection<PostListItemDto> Posts { get; } = new ObservableCollection<PostListItemDto>();

        public ICommand LoadMoreCommand { get; }
        public ICommand GoToDetailsCommand { get; }

        public bool HasMoreData
        {
            get => _hasMoreData;
            set
            {
                _hasMoreData = value;
                OnPropertyChanged(nameof(HasMoreData));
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

        public TrendingPage()
        {
            InitializeComponent();

            // LoadMore Command
            LoadMoreCommand = new Command(async () => await ExecuteLoadMore());

            // 👇 Details-Command mit Parameter
            GoToDetailsCommand = new Command<PostListItemDto>(async (post) => await GoToDetails(post));

            // The page is its own binding context, so the XAML bindings to Posts, CanLoadMore,
            // IsLoading and the commands resolve to these members.
            BindingContext = this;
        }

        private async Task GoToDetails(PostListItemDto post)
        {
            if (post == null)
                return;

            // Details-Seite anzeigen und die PostId an die Seite übergeben
            await Shell.Current.GoToAsync($"{nameof(PostDetailPage)}?PostId={post.PostId}");
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Only an empty list triggers a load, so returning to the page keeps the posts already
            // shown and the current page.
            if (!Posts.Any())
                await LoadPosts(_currentPage);
        }

        private async Task ExecuteLoadMore()
        {
            if (IsLoading || !HasMoreData || _isRefreshing)
                return;

            // Asks for the page after the last loaded one; for example, after page 1 was added
            // this requests page 2.
            await LoadPosts(_currentPage + 1);
        }

        private async Task LoadPosts(int page)
        {
            // The guards are repeated here because OnAppearing calls this method directly.
            if (IsLoading || !_hasMoreData)
                return;

            IsLoading = true;

            try
            {
                var newPosts = await _apiService.GetTrendingPostsAsync(page, PageSize);

                // A null or empty page stops further paging and leaves _currentPage unchanged.
                if (newPosts == null || !newPosts.Any())
                {
                    HasMoreData = false;
                    return;
                }

                foreach (var post in newPosts)
                {
                    Posts.Add(post);

                    // Not awaited, so each post appears at once and its image fills in later.
                    if (!string.IsNullOrEmpty(post.ThumbnailUrl))
                        _ = LoadImageInBackground(post);

                    if (!string.IsNullOrEmpty(post.ProfilePictureUrl))
                        _ = LoadProfilePictureInBackground(post);
                }

                _currentPage = page;

                // With PageSize 10, a page of 4 posts turns paging off, while a full page of 10
                // allows another request that may return none.
                if (newPosts.Count < PageSize)
                    HasMoreData = false;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Fehler", $"Posts konnten nicht geladen werden: {ex.Message}", "OK");
            }
            finally
            {
                // This also runs after the early return and after an error, so the spinner stops
                // and loading can be tried again.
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
                    post.ThumbnailImageBytes = bytes;
                    // The change is raised for ThumbnailImageSource, which is the property the
                    // template binds to.
                    post.OnPropertyChanged(nameof(post.ThumbnailImageSource));
                }
            }
            catch (Exception ex)
            {
                // A failure is only written to the console, and the post stays shown without its
                // image.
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

        public new event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string name = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}

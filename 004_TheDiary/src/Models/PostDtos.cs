using System.ComponentModel;
using Microsoft.Maui.Controls;

namespace TheDiary.Models
{
    /// <summary>A tag as /Post/tags/top lists it; the feed filters by TagId.</summary>
    public class Tag
    {
        public int TagId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// One post in the Home and Trending lists. The pictures are fetched after the list arrives,
    /// so the pages store the bytes and raise the change of the image sources made from them.
    /// </summary>
    public class PostListItemDto : INotifyPropertyChanged
    {
        public int PostId { get; set; }
        public string Title { get; set; }
        public DateTime CreatedAt { get; set; }
        public string UserName { get; set; }
        public int Likes { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ProfilePictureUrl { get; set; }

        public byte[] ThumbnailImageBytes { get; set; }
        public byte[] ProfilePictureImageBytes { get; set; }

        public ImageSource ThumbnailImageSource => FromBytes(ThumbnailImageBytes);
        public ImageSource ProfilePictureImageSource => FromBytes(ProfilePictureImageBytes);

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private static ImageSource FromBytes(byte[] bytes)
            => bytes == null || bytes.Length == 0 ? null : ImageSource.FromStream(() => new MemoryStream(bytes));
    }

    /// <summary>A post as /Post/{id}/details returns it, with its flat comment list.</summary>
    public class PostDetailsDto
    {
        public int PostId { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public PostUserDto User { get; set; }
        public int LikeCount { get; set; }
        public bool HasCurrentUserLiked { get; set; }
        public bool IsOwner { get; set; }
        public List<string> Tags { get; set; } = new List<string>();
        public List<PostMediaDto> Media { get; set; } = new List<PostMediaDto>();
        public List<CommentDto> Comments { get; set; } = new List<CommentDto>();
    }

    /// <summary>The author of a post.</summary>
    public class PostUserDto
    {
        public int UserId { get; set; }
        public string Username { get; set; }
        public string ProfilePictureUrl { get; set; }
    }

    /// <summary>A media file of a post: Url is the file name under /Media, MediaId what an edit deletes.</summary>
    public class PostMediaDto
    {
        public int MediaId { get; set; }
        public string Url { get; set; }
    }

    /// <summary>Sent (as multipart form) to /Post/{id}/full when an own post is edited.</summary>
    public class PostUpdateRequestDto
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public List<string> Tags { get; set; } = new List<string>();
        public List<int> MediaToDelete { get; set; } = new List<int>();
        public List<FileResult> NewMediaFiles { get; set; } = new List<FileResult>();
    }

    /// <summary>The answer of a like toggle on a post or a comment.</summary>
    public class LikeResultDto
    {
        public bool IsLiked { get; set; }
        public int NewLikeCount { get; set; }
    }
}

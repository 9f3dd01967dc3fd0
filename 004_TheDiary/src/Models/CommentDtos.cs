/*
 * Defines the comment shapes exchanged with the server and the bindable node the post page builds
 * from them. CommentDto arrives with a flat ParentCommentId link, CommentCreateDto is sent to add
 * a comment or a reply, and CommentClientDto copies a CommentDto once in its constructor. The
 * copied identity and text are read-only. The like state, reply editor and picture can be set, and
 * each change is announced through PropertyChanged so that bound views redraw. Replies starts as
 * an empty collection.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;

namespace TheDiary.Models
{
    /// <summary>A comment as the server sends it; ParentCommentId is set on replies.</summary>
    public class CommentDto
    {
        public int CommentId { get; set; }
        public int? ParentCommentId { get; set; }
        public string Content { get; set; }
        public int UserId { get; set; }
        public string Username { get; set; }
        public string ProfilePictureUrl { get; set; }
        public int LikeCount { get; set; }
        public bool HasCurrentUserLiked { get; set; }
    }

    /// <summary>Sent to /Comment; ParentCommentId stays null for a top-level comment.</summary>
    public class CommentCreateDto
    {
        public int PostId { get; set; }
        public int? ParentCommentId { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// A node of the comment tree on the post page: the server's comment plus its replies and the
    /// state the page changes while it is shown (reply editor, likes, commenter picture).
    /// </summary>
    public class CommentClientDto : INotifyPropertyChanged
    {
        private bool _isReplyVisible;
        private string _replyText;
        private bool _hasCurrentUserLiked;
        private int _likeCount;
        private ImageSource _commenterProfilePictureSource;

        /// <summary>
        /// Reads every property of comment, so passing null throws a NullReferenceException.
        /// </summary>
        public CommentClientDto(CommentDto comment)
        {
            CommentId = comment.CommentId;
            ParentCommentId = comment.ParentCommentId;
            Content = comment.Content;
            UserId = comment.UserId;
            Username = comment.Username;
            ProfilePictureUrl = comment.ProfilePictureUrl;
            // The backing fields are assigned directly, so construction raises no PropertyChanged.
            _likeCount = comment.LikeCount;
            _hasCurrentUserLiked = comment.HasCurrentUserLiked;
        }

        public int CommentId { get; }
        public int? ParentCommentId { get; }
        public string Content { get; }
        public int UserId { get; }
        public string Username { get; }
        public string ProfilePictureUrl { get; }

        /// <summary>
        /// ObservableCollection reports added or removed replies to bound lists; the property has
        /// no setter, so the same collection serves the node for its whole life.
        /// </summary>
        public ObservableCollection<CommentClientDto> Replies { get; } = new ObservableCollection<CommentClientDto>();

        public bool IsReplyVisible
        {
            get => _isReplyVisible;
            set => Set(ref _isReplyVisible, value);
        }

        public string ReplyText
        {
            get => _replyText;
            set => Set(ref _replyText, value);
        }

        public bool HasCurrentUserLiked
        {
            get => _hasCurrentUserLiked;
            set => Set(ref _hasCurrentUserLiked, value);
        }

        public int LikeCount
        {
            get => _likeCount;
            set => Set(ref _likeCount, value);
        }

        public ImageSource CommenterProfilePictureSource
        {
            get => _commenterProfilePictureSource;
            set => Set(ref _commenterProfilePictureSource, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Assigns the value and raises PropertyChanged every time, even when it equals the old
        /// value; CallerMemberName supplies the calling property's name, e.g. "LikeCount" when
        /// called from the LikeCount setter.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

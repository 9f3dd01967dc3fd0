/*
 * Holds a user's profile data. The picture source is set in the app, and JsonIgnore keeps it out
 * of System.Text.Json reading and writing.
 */
using System.Text.Json.Serialization;
using Microsoft.Maui.Controls;

namespace TheDiary.Models
{
    /// <summary>A user's profile (/User/{id}/profile) and a user search hit (/User/search).</summary>
    public class UserProfileDto
    {
        public int UserId { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public int FollowerCount { get; set; }
        public int FollowingCount { get; set; }
        public bool IsFollowing { get; set; }
        [JsonIgnore]
        public ImageSource ProfilePictureSource { get; set; }
    }
}

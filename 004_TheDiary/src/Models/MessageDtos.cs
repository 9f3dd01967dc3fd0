/*
 * Carries chat messages: CreateMessageDto is the message the app sends, and MessageDto is one
 * message with its sender, recipient and send time.
 */
namespace TheDiary.Models
{
    /// <summary>Sent to /Message.</summary>
    public class CreateMessageDto
    {
        public int RecipientId { get; set; }
        public string Content { get; set; }
    }

    /// <summary>A message of a conversation.</summary>
    public class MessageDto
    {
        public int SenderId { get; set; }
        public int RecipientId { get; set; }
        public string Content { get; set; }
        public DateTime SentAt { get; set; }
    }
}

/*
 * Covers following another user and the messaging screens. Users and messages are set up straight
 * at the server with Diary.User and Diary.Post; then the app is started for one of these users,
 * and its profile, messages and post detail pages are driven through commands and selections. Each
 * test compares the page's state with what the server returns for the other user. Partner makes a
 * fresh user who has already sent the given texts, so a conversation with known unread counts
 * exists before the app starts.
 */
using System.Linq;
using MauiHost;
using Microsoft.Maui.Controls;
using TheDiary.Views;
using Xunit;

namespace Diary.Tests
{
    public class SocialTests
    {
        [Fact]
        public void Author_profile_is_followed_and_unfollowed()
        {
            var author = Diary.User();
            var postId = Diary.NewPost(author.Token, "Profil");
            var reader = Diary.User();
            var app = Diary.Start(reader.Token);
            var home = app.Page<DefaultPage>();
            app.Until(() => home.Posts.Any(p => p.PostId == postId));
            app.Run(home.GoToDetailsCommand, home.Posts.First(p => p.PostId == postId));
            var post = app.Page<PostDetailPage>();
            app.Until(() => post.Post != null);

            app.Run(post.ViewProfileCommand, post.Post.User.UserId);
            var profile = app.Page<ProfilePage>();
            // The profile loads asynchronously; the username compared here is the part of the
            // address before the @, which Diary.User also used as the name.
            app.Until(() => profile.Username == author.Email.Split('@')[0]);
            Assert.True(profile.IsNotCurrentUser);

            app.Run(profile.ToggleFollowCommand);
            Assert.Equal((1, "Entfolgen"), (profile.FollowerCount, profile.FollowButtonText));
            // The follow is also checked on the server from the author's side, not only in the
            // page's counter.
            Assert.Equal(1, Diary.Get($"/User/{author.Id}/profile", author.Token).GetProperty("followerCount").GetInt32());
            app.Run(profile.ToggleFollowCommand);
            Assert.Equal((0, "Folgen"), (profile.FollowerCount, profile.FollowButtonText));
        }

        [Fact]
        public void Conversation_is_listed_opened_and_answered()
        {
            var me = Diary.User();
            var friend = Diary.User();
            // The friend writes first, so the conversation list should have one row with one
            // unread message once the app starts.
            Diary.Post("/Message", new { RecipientId = me.Id, Content = "Hallo du" }, friend.Token);
            var app = Diary.Start(me.Token);
            app.Go("//Messages");
            var page = app.Page<MessagesPage>();
            app.Until(() => page.Conversations.Count == 1);
            var conversation = page.Conversations.Single();
            Assert.Equal((friend.Id, "Hallo du", 1), (conversation.PartnerId, conversation.LastMessage, conversation.UnreadCount));

            app.Run(page.OpenConversationCommand, conversation);
            app.Until(() => page.Messages.Count == 1);
            Assert.True(page.ShowChat);
            Assert.False(page.Messages.Single().IsOwnMessage);
            app.Do(() => page.NewMessage = "Hallo zurück");
            app.Run(page.SendMessageCommand);

            Assert.True(page.Messages.Last().IsOwnMessage);
            Assert.Equal(string.Empty, page.NewMessage);
            // The conversation is read from the friend's side, where the reply must be the last
            // message.
            var stored = Diary.Get($"/Message/conversation?userId={me.Id}", friend.Token).EnumerateArray().ToList();
            Assert.Equal("Hallo zurück", stored.Last().GetProperty("content").GetString());
            Assert.Equal(0, Diary.Get($"/Message/unread", me.Token).GetProperty("count").GetInt32());
        }

        /// <summary>
        /// Makes a new user who sends each text to me in order and returns that user's id, token
        /// and address; with no texts, no message is sent.
        /// </summary>
        private static (int Id, string Token, string Email) Partner((int Id, string Token, string Email) me, params string[] texts)
        {
            var partner = Diary.User();
            foreach (var text in texts)
                Diary.Post("/Message", new { RecipientId = me.Id, Content = text }, partner.Token);
            return partner;
        }

        [Fact]
        public void Each_conversation_row_shows_its_partners_unread_count()
        {
            var me = Diary.User();
            var anna = Partner(me, "a1", "a2");
            var ben = Partner(me, "b1");
            var app = Diary.Start(me.Token);
            app.Go("//Messages");
            var page = app.Page<MessagesPage>();
            app.Until(() => page.Conversations.Count == 2);

            // Unread counts are kept per partner: two from anna and one from ben, not a shared
            // total.
            Assert.Equal(2, page.Conversations.Single(c => c.PartnerId == anna.Id).UnreadCount);
            Assert.Equal(1, page.Conversations.Single(c => c.PartnerId == ben.Id).UnreadCount);
        }

        [Fact]
        public void Reopened_conversation_shows_the_partners_new_messages()
        {
            var me = Diary.User();
            var anna = Partner(me, "a1", "a2");
            Partner(me, "b1", "b2");
            var app = Diary.Start(me.Token);
            app.Go("//Messages");
            var page = app.Page<MessagesPage>();
            // Here a conversation is opened by setting SelectedItem on the named list instead of
            // by running OpenConversationCommand.
            var list = page.FindByName<CollectionView>("ConversationsList");
            app.Until(() => page.Conversations.Count == 2);
            app.Do(() => list.SelectedItem = page.Conversations.Single(c => c.PartnerId == anna.Id));
            app.Until(() => page.Messages.Count == 2);

            // A third message arrives while the chat is open; the back button then returns to the
            // list, which is awaited until it shows a3 as the last message.
            Diary.Post("/Message", new { RecipientId = me.Id, Content = "a3" }, anna.Token);
            app.Tap("←");
            app.Until(() => page.Conversations.Any(c => c.LastMessage == "a3"));
            // Selecting the same partner again must load the chat anew so the count reaches three,
            // with no exception reaching the loop.
            app.Do(() => list.SelectedItem = page.Conversations.Single(c => c.PartnerId == anna.Id));

            app.Until(() => page.Messages.Count == 3);
            Assert.Equal("a3", page.Messages.Last().Content);
            Assert.Empty(app.Loop.UnhandledExceptions);
        }

        [Fact]
        public void Post_author_is_messaged_from_the_post()
        {
            var author = Diary.User();
            var postId = Diary.NewPost(author.Token, "Frage");
            var reader = Diary.User();
            var app = Diary.Start(reader.Token);
            var home = app.Page<DefaultPage>();
            app.Until(() => home.Posts.Any(p => p.PostId == postId));
            app.Run(home.GoToDetailsCommand, home.Posts.First(p => p.PostId == postId));
            app.Until(() => app.Page<PostDetailPage>().Post != null);

            // The button on the post opens the messages page with the author already set as
            // recipient and the chat shown.
            app.Tap("Nachricht");

            var chat = app.Page<MessagesPage>();
            Assert.Equal((author.Id, true), (chat.RecipientId, chat.ShowChat));
            app.Do(() => chat.NewMessage = "Wo war das?");
            app.Run(chat.SendMessageCommand);
            // Single shows that the author's conversation with the reader holds only this one
            // message.
            var stored = Diary.Get($"/Message/conversation?userId={reader.Id}", author.Token).EnumerateArray().Single();
            Assert.Equal("Wo war das?", stored.GetProperty("content").GetString());
        }
    }
}

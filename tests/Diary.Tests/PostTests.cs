/*
 * Checks reading, interacting with and editing posts. Posts are created straight at the server
 * with Diary.NewPost, then the app is started with a user's token and its Home, Trending, detail
 * and upload pages are driven through their commands. Open is the shared way into a post: it goes
 * from the Home feed through GoToDetailsCommand and waits for the detail page to load. Results are
 * checked on the page objects and also read back from the server with Diary.Get, so each test sees
 * whether the app's calls reached the backend.
 */
using System.IO;
using System.Linq;
using MauiHost;
using TheDiary.Views;
using Xunit;

namespace Diary.Tests
{
    public class PostTests
    {
        /// <summary>Opens the post from the Home feed as its reader would.</summary>
        private static PostDetailPage Open(MauiHost.HostedApp app, int postId)
        {
            var home = app.Page<DefaultPage>();
            // The feed loads asynchronously, so the loop is pumped until the post appears; First
            // on the next line would throw if the post were not there yet.
            app.Until(() => home.Posts.Any(p => p.PostId == postId));
            app.Run(home.GoToDetailsCommand, home.Posts.First(p => p.PostId == postId));
            var page = app.Page<PostDetailPage>();
            // Detail loading can finish after navigation, so both Post and IsBusy are waited on
            // before callers read Post and Comments.
            app.Until(() => page.Post != null && !page.IsBusy);
            return page;
        }

        /// <summary>
        /// Reads the post's view counter from the server's first page of up to 100 posts; Single
        /// throws if the post is not on that page.
        /// </summary>
        private static int Views(string token, int postId)
            => Diary.Get("/Post/paginated?page=1&pageSize=100", token).EnumerateArray()
                .Single(p => p.GetProperty("postId").GetInt32() == postId).GetProperty("views").GetInt32();

        [Fact]
        public void Home_feed_lists_posts_and_filters_by_a_tag()
        {
            var user = Diary.User();
            var tag = Diary.Name("sea");
            var tagged = Diary.NewPost(user.Token, "Am Meer", tag);
            var other = Diary.NewPost(user.Token, "Im Wald");
            var app = Diary.Start(user.Token);
            var home = app.Page<DefaultPage>();
            app.Until(() => home.Posts.Any(p => p.PostId == other) && home.Tags.Any(t => t.Name == tag));

            app.Do(() => home.SelectedTag = home.Tags.Single(t => t.Name == tag));

            app.Until(() => !home.IsLoading);
            // Only the tagged post carries this run's unique tag, so the filtered feed must hold
            // exactly that one id.
            Assert.Equal(new[] { tagged }, home.Posts.Select(p => p.PostId));
            app.Run(home.ClearTagCommand);
            Assert.Contains(home.Posts, p => p.PostId == other);
        }

        [Fact]
        public void Trending_loads_more_until_the_last_page()
        {
            var user = Diary.User();
            // Eleven posts are more than the first page of ten that is awaited below, so at least
            // one further load is needed.
            for (var i = 0; i < 11; i++)
                Diary.NewPost(user.Token, $"Beitrag {i}");
            var app = Diary.Start(user.Token);
            app.Go("//Trending");
            var trending = app.Page<TrendingPage>();
            app.Until(() => trending.Posts.Count == 10);

            // Each run goes through Do, which lets the loop settle before CanLoadMore is read
            // again; the loop stops once the page reports nothing more to load.
            while (trending.CanLoadMore)
                app.Run(trending.LoadMoreCommand);

            Assert.True(trending.Posts.Count > 10);
            // Equal counts of all ids and distinct ids show that loading further pages appended no
            // post twice.
            Assert.Equal(trending.Posts.Count, trending.Posts.Select(p => p.PostId).Distinct().Count());
            Assert.False(trending.HasMoreData);
        }

        [Fact]
        public void Opening_a_post_shows_details_media_and_comment_tree_and_counts_a_view()
        {
            var author = Diary.User();
            var postId = Diary.NewPost(author.Token, "Reise");
            var root = Diary.Post("/Comment", new { PostId = postId, Content = "Schön" }, author.Token).GetProperty("commentId").GetInt32();
            Diary.Post("/Comment", new { PostId = postId, ParentCommentId = root, Content = "Danke" }, author.Token);
            var reader = Diary.User();
            var app = Diary.Start(reader.Token);

            var page = Open(app, postId);

            Assert.Equal("Reise", page.Post.Title);
            Assert.Equal(author.Id, page.Post.User.UserId);
            Assert.Single(page.MediaSources);
            // An image is drawn again, e.g. after recycling, from a fresh stream.
            long Drawn()
            {
                using var drawn = new MemoryStream();
                ((Microsoft.Maui.Controls.StreamImageSource)page.MediaSources[0]).Stream(default).Result.CopyTo(drawn);
                return drawn.Length;
            }
            var firstDrawn = Drawn();
            Assert.True(firstDrawn > 0);
            Assert.Equal(firstDrawn, Drawn());
            var comment = Assert.Single(page.Comments);
            Assert.Equal("Danke", Assert.Single(comment.Replies).Content);
            // The count is read from the server as the author, and the loop is pumped until the
            // reader's opening has been counted once.
            app.Until(() => Views(author.Token, postId) == 1);
        }

        [Fact]
        public void Like_comment_reply_and_comment_like_change_the_post()
        {
            var user = Diary.User();
            var postId = Diary.NewPost(user.Token, "Gedanken");
            var app = Diary.Start(user.Token);
            var page = Open(app, postId);

            app.Run(page.LikeCommand);
            Assert.Equal((1, true, "💙 Liked"), (page.Post.LikeCount, page.Post.HasCurrentUserLiked, page.LikeButtonText));

            app.Type("Schreibe einen Kommentar...", "Erster!");
            app.Tap("Senden");
            var comment = Assert.Single(page.Comments);
            // Toggling shows the reply box for this comment; after AddReplyCommand posts the
            // reply, the box is expected to be hidden again.
            app.Run(page.ToggleReplyCommand, comment);
            Assert.True(comment.IsReplyVisible);
            app.Do(() => comment.ReplyText = "Antwort");
            app.Run(page.AddReplyCommand, comment);
            Assert.Equal("Antwort", Assert.Single(comment.Replies).Content);
            Assert.False(comment.IsReplyVisible);

            app.Run(page.ToggleCommentLikeCommand, comment);
            Assert.Equal((1, true), (comment.LikeCount, comment.HasCurrentUserLiked));

            var stored = Diary.Get($"/Post/{postId}/details", user.Token);
            // The server lists both the comment and its reply here, while the page nests the reply
            // under its one comment.
            Assert.Equal(2, stored.GetProperty("comments").GetArrayLength());
            Assert.Equal(1, stored.GetProperty("likeCount").GetInt32());
        }

        [Fact]
        public void Own_post_is_edited_with_its_media_and_deleted()
        {
            var user = Diary.User();
            var postId = Diary.NewPost(user.Token, "Entwurf", "alt");
            // A unique file in the temp folder is queued as the file picker's next pending result
            // before PickMediaCommand runs.
            var picture = Path.Combine(Path.GetTempPath(), Diary.Name("neu") + ".png");
            File.WriteAllBytes(picture, new byte[] { 9, 8, 7 });
            var app = Diary.Start(user.Token);
            var page = Open(app, postId);

            app.Tap("Bearbeiten");
            var editor = app.Page<UploadPage>();
            Assert.Equal(("Entwurf", "alt"), (editor.PostTitle, editor.TagsText));
            app.Do(() => editor.PostTitle = "Endfassung");
            app.Run(editor.RemoveExistingMediaCommand, editor.ExistingMedia.Single());
            HostEssentials.FilePicker.Pending.Enqueue(picture);
            app.Run(editor.PickMediaCommand);
            app.Tap("Speichern");

            // Saving returns to the same detail page object, which is awaited until it shows the
            // new title.
            app.Until(() => app.CurrentPage == page && page.Post.Title == "Endfassung");
            // The old media was removed and the new file picked, so exactly one media item remains
            // and its url ends in the picked file's extension.
            Assert.EndsWith(".png", page.Post.Media.Single().Url);
            Assert.Single(page.MediaSources);

            // The queued true is the answer for the confirmation that deleting asks for.
            HostDialogs.Answers.Enqueue(true);
            app.Run(page.DeleteCommand);
            app.Until(() => app.CurrentPage is DefaultPage);
            Assert.Contains("Erfolg: Post gelöscht.", HostDialogs.Shown);
        }
    }
}

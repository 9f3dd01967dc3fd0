// Stand-in for the diary app's backend: posts (with tags, media, visibility and recipients),
// trending and paged feeds, likes, views, comments with replies and comment likes, media files,
// plus the small helpers that shape the JSON answers. All calls here need a bearer token.
using Microsoft.AspNetCore.Http;

namespace DiaryServer;

/// <summary>
/// Map attaches the post, comment, like, view and media routes to the group whose filter has
/// already put the caller's id into HttpContext.Items, which Api.Uid reads back. Each handler works
/// on the shared Store inside lock(store), and multipart uploads are read into byte arrays before
/// the lock is taken. Posts are looked up through Store.VisiblePost or Store.CanSee, so a post
/// hidden from the caller gives 404, while someone else's visible post gives 403 on edit or delete.
/// Api.Page clamps the size to 1..100 (default 10) and the page to at least 1, so
/// page=3&amp;pageSize=10 skips 20 posts.
/// </summary>
public static class PostEndpoints
{
    public static void Map(RouteGroupBuilder secure, Store store)
    {
        // Most liked first, then most viewed, then newest.
        secure.MapGet("/Post/trending", (int? page, int? pageSize, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            lock (store)
                return Results.Json(Api.Page(store.Posts.Where(p => Store.CanSee(p, me))
                        .OrderByDescending(p => p.LikedBy.Count).ThenByDescending(p => p.Views.Count)
                        .ThenByDescending(p => p.CreatedAt).ThenByDescending(p => p.Id), page, pageSize)
                    .Select(p => Api.ListItem(store, p)).ToList());
        });

        // Newest first, optionally only posts carrying the tag with the given id.
        secure.MapGet("/Post/paginated", (int? page, int? pageSize, string tag, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            int? tagId = null;
            if (!string.IsNullOrEmpty(tag))
            {
                if (!int.TryParse(tag, out var t)) return Api.Error(400, "Invalid tag");
                tagId = t;
            }
            lock (store)
                return Results.Json(Api.Page(store.Posts.Where(p => Store.CanSee(p, me) && (tagId == null || p.TagIds.Contains(tagId.Value)))
                        .OrderByDescending(p => p.CreatedAt).ThenByDescending(p => p.Id), page, pageSize)
                    .Select(p => Api.ListItem(store, p)).ToList());
        });

        // Tags by the number of posts (visible to the caller) that carry them.
        secure.MapGet("/Post/tags/top", (int? count, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            lock (store)
                return Results.Json(store.Posts.Where(p => Store.CanSee(p, me)).SelectMany(p => p.TagIds)
                    .GroupBy(id => id).Select(g => new { tagId = g.Key, name = store.Tags[g.Key], postCount = g.Count() })
                    .OrderByDescending(t => t.postCount).ThenBy(t => t.name, StringComparer.OrdinalIgnoreCase)
                    .Take(Math.Clamp(count ?? 20, 1, 100)).ToList());
        });

        secure.MapGet("/Post/{id:int}/details", (int id, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            lock (store)
            {
                var post = store.VisiblePost(id, me);
                if (post == null) return Api.Error(404, "Post not found");
                var author = store.UserById(post.UserId);
                return Results.Json(new
                {
                    postId = post.Id, title = post.Title, content = post.Content, createdAt = post.CreatedAt,
                    user = new { userId = author.Id, username = author.Username, profilePictureUrl = author.ProfilePicture },
                    likeCount = post.LikedBy.Count, hasCurrentUserLiked = post.LikedBy.Contains(me), isOwner = post.UserId == me,
                    viewCount = post.Views.Count, visibility = post.Visibility,
                    recipientIds = post.UserId == me ? post.RecipientIds : new List<int>(),
                    tags = post.TagIds.Select(t => store.Tags[t]).ToList(),
                    media = post.Media.Select(x => new { mediaId = x.Id, url = x.FileName, contentType = x.ContentType }).ToList(),
                    comments = store.Comments.Where(c => c.PostId == id).OrderBy(c => c.CreatedAt).ThenBy(c => c.Id)
                        .Select(c => Api.Comment(store, c, me)).ToList()
                });
            }
        });

        // Multipart: Title, Content, Tags*, MediaFiles* (files), Visibility, RecipientIds*.
        secure.MapPost("/Post", async (HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            if (!ctx.Request.HasFormContentType) return Api.Error(400, "Expected multipart/form-data");
            var form = await ctx.Request.ReadFormAsync();
            var title = form["Title"].ToString().Trim();
            if (title.Length == 0) return Api.Error(400, "Title is required");
            var visibility = 0;
            if (!string.IsNullOrEmpty(form["Visibility"]) && (!int.TryParse(form["Visibility"], out visibility) || visibility is < 0 or > 2))
                return Api.Error(400, "Visibility must be 0 (public), 1 (private) or 2 (recipients)");
            var recipients = new List<int>();
            foreach (var r in form["RecipientIds"])
            {
                if (!int.TryParse(r, out var rid)) return Api.Error(400, "Invalid recipient id");
                recipients.Add(rid);
            }
            if (visibility == 2 && recipients.Count == 0) return Api.Error(400, "Choose at least one recipient");
            var files = new List<(string Name, string Type, byte[] Bytes)>();
            foreach (var f in form.Files.GetFiles("MediaFiles"))
                files.Add((f.FileName, f.ContentType, await Api.ReadAll(f)));
            lock (store)
            {
                if (recipients.Any(r => store.UserById(r) == null)) return Api.Error(404, "Recipient not found");
                var post = new Post
                {
                    Id = store.NextId(), UserId = me, Title = title, Content = form["Content"].ToString(), CreatedAt = DateTime.UtcNow,
                    Visibility = visibility, RecipientIds = visibility == 2 ? recipients.Distinct().ToList() : new List<int>(),
                    TagIds = store.TagIds(form["Tags"].Select(t => t ?? ""))
                };
                foreach (var f in files) post.Media.Add(store.AddMedia(post.Id, f.Name, f.Type, f.Bytes));
                store.Posts.Add(post);
                return Results.Json(new { postId = post.Id }, statusCode: 201);
            }
        });

        secure.MapPut("/Post/{id:int}", (int id, PostUpdateBody body, HttpContext ctx) =>
        {
            lock (store)
            {
                var post = store.VisiblePost(id, Api.Uid(ctx));
                if (post == null) return Api.Error(404, "Post not found");
                if (post.UserId != Api.Uid(ctx)) return Api.Error(403, "Only the author can edit this post");
                if (string.IsNullOrWhiteSpace(body.Title)) return Api.Error(400, "Title is required");
                post.Title = body.Title.Trim();
                post.Content = body.Content ?? "";
                return Results.Json(new { postId = post.Id });
            }
        });

        // Multipart: Title, Content, Tags* (replace the post's tags), MediaToDelete* (media ids), NewMediaFiles* (files).
        secure.MapPut("/Post/{id:int}/full", async (int id, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            if (!ctx.Request.HasFormContentType) return Api.Error(400, "Expected multipart/form-data");
            var form = await ctx.Request.ReadFormAsync();
            var files = new List<(string Name, string Type, byte[] Bytes)>();
            foreach (var f in form.Files.GetFiles("NewMediaFiles"))
                files.Add((f.FileName, f.ContentType, await Api.ReadAll(f)));
            lock (store)
            {
                var post = store.VisiblePost(id, me);
                if (post == null) return Api.Error(404, "Post not found");
                if (post.UserId != me) return Api.Error(403, "Only the author can edit this post");
                var title = form["Title"].ToString().Trim();
                if (title.Length == 0) return Api.Error(400, "Title is required");
                var delete = new List<Media>();
                foreach (var d in form["MediaToDelete"])
                {
                    var media = int.TryParse(d, out var mid) ? post.Media.FirstOrDefault(x => x.Id == mid) : null;
                    if (media == null) return Api.Error(400, $"Media {d} does not belong to this post");
                    delete.Add(media);
                }
                post.Title = title;
                post.Content = form["Content"].ToString();
                post.TagIds = store.TagIds(form["Tags"].Select(t => t ?? ""));
                foreach (var media in delete)
                {
                    post.Media.Remove(media);
                    store.MediaFiles.Remove(media.FileName);
                }
                foreach (var f in files) post.Media.Add(store.AddMedia(post.Id, f.Name, f.Type, f.Bytes));
                return Results.Json(new { postId = post.Id });
            }
        });

        secure.MapDelete("/Post/{id:int}", (int id, HttpContext ctx) =>
        {
            lock (store)
            {
                var post = store.VisiblePost(id, Api.Uid(ctx));
                if (post == null) return Api.Error(404, "Post not found");
                if (post.UserId != Api.Uid(ctx)) return Api.Error(403, "Only the author can delete this post");
                store.Posts.Remove(post);
                store.Comments.RemoveAll(c => c.PostId == id);
                foreach (var media in post.Media) store.MediaFiles.Remove(media.FileName);
                return Results.NoContent();
            }
        });

        secure.MapPost("/Post/{id:int}/like", (int id, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            lock (store)
            {
                var post = store.VisiblePost(id, me);
                if (post == null) return Api.Error(404, "Post not found");
                var liked = !post.LikedBy.Remove(me);
                if (liked) post.LikedBy.Add(me);
                return Results.Json(new { isLiked = liked, newLikeCount = post.LikedBy.Count });
            }
        });

        secure.MapPost("/Post/{id:int}/view", (int id, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            lock (store)
            {
                var post = store.VisiblePost(id, me);
                if (post == null) return Api.Error(404, "Post not found");
                post.Views.Add((me, DateTime.UtcNow));
                return Results.Json(new { viewCount = post.Views.Count });
            }
        });

        // JSON {PostId, ParentCommentId (null for a top-level comment), Content}.
        secure.MapPost("/Comment", (CommentBody body, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            if (string.IsNullOrWhiteSpace(body.Content)) return Api.Error(400, "Comment is empty");
            lock (store)
            {
                if (store.VisiblePost(body.PostId, me) == null) return Api.Error(404, "Post not found");
                if (body.ParentCommentId != null && !store.Comments.Any(c => c.Id == body.ParentCommentId && c.PostId == body.PostId))
                    return Api.Error(400, "Parent comment not found on this post");
                var comment = new Comment
                {
                    Id = store.NextId(), PostId = body.PostId, UserId = me, ParentId = body.ParentCommentId,
                    Content = body.Content.Trim(), CreatedAt = DateTime.UtcNow
                };
                store.Comments.Add(comment);
                return Results.Json(Api.Comment(store, comment, me), statusCode: 201);
            }
        });

        secure.MapPost("/Comment/{id:int}/like", (int id, HttpContext ctx) =>
        {
            var me = Api.Uid(ctx);
            lock (store)
            {
                var comment = store.Comments.FirstOrDefault(c => c.Id == id);
                if (comment == null || store.VisiblePost(comment.PostId, me) == null) return Api.Error(404, "Comment not found");
                var liked = !comment.LikedBy.Remove(me);
                if (liked) comment.LikedBy.Add(me);
                return Results.Json(new { isLiked = liked, newLikeCount = comment.LikedBy.Count });
            }
        });

        // Files by the bare names the *Url fields carry; a post's media only for those who may see the post.
        secure.MapGet("/Media/{name}", (string name, HttpContext ctx) =>
        {
            lock (store)
            {
                if (!store.MediaFiles.TryGetValue(name, out var media) ||
                    (media.PostId != null && store.VisiblePost(media.PostId.Value, Api.Uid(ctx)) == null))
                    return Api.Error(404, "Media not found");
                return Results.File(media.Bytes, media.ContentType);
            }
        });
    }
}

public record PostUpdateBody(string Title, string Content);
public record CommentBody(int PostId, int? ParentCommentId, string Content);

public static class Api
{
    public static IResult Error(int status, string message) => Results.Json(new { error = message }, statusCode: status);

    public static int Uid(HttpContext ctx) => (int)ctx.Items["uid"];

    public static bool LooksLikeEmail(string email) =>
        email.IndexOf('@') > 0 && email.IndexOf('@') < email.Length - 1 && !email.Any(char.IsWhiteSpace);

    public static async Task<byte[]> ReadAll(IFormFile file)
    {
        using var ms = new MemoryStream();
        await file.CopyToAsync(ms);
        return ms.ToArray();
    }

    public static IEnumerable<Post> Page(IEnumerable<Post> posts, int? page, int? pageSize)
    {
        var size = Math.Clamp(pageSize ?? 10, 1, 100);
        return posts.Skip((Math.Max(page ?? 1, 1) - 1) * size).Take(size);
    }

    public static object ListItem(Store store, Post p)
    {
        var author = store.UserById(p.UserId);
        return new
        {
            postId = p.Id, title = p.Title, createdAt = p.CreatedAt, userId = author.Id, userName = author.Username,
            likes = p.LikedBy.Count, views = p.Views.Count, commentCount = store.Comments.Count(c => c.PostId == p.Id),
            thumbnailUrl = p.Media.FirstOrDefault(x => x.ContentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))?.FileName,
            profilePictureUrl = author.ProfilePicture,
            tags = p.TagIds.Select(t => store.Tags[t]).ToList()
        };
    }

    public static object Comment(Store store, Comment c, int me)
    {
        var author = store.UserById(c.UserId);
        return new
        {
            commentId = c.Id, postId = c.PostId, parentCommentId = c.ParentId, content = c.Content, createdAt = c.CreatedAt,
            userId = author.Id, username = author.Username, profilePictureUrl = author.ProfilePicture,
            likeCount = c.LikedBy.Count, hasCurrentUserLiked = c.LikedBy.Contains(me)
        };
    }

    public static object Profile(Store store, User u, int me) => new
    {
        userId = u.Id, username = u.Username, email = u.Email, profilePictureUrl = u.ProfilePicture,
        followerCount = store.Follows.Count(f => f.Followee == u.Id), followingCount = store.Follows.Count(f => f.Follower == u.Id),
        isFollowing = store.Follows.Contains((me, u.Id)), postCount = store.Posts.Count(p => p.UserId == u.Id && Store.CanSee(p, me))
    };

    public static object Message(Message x) => new
    {
        messageId = x.Id, senderId = x.SenderId, recipientId = x.RecipientId, content = x.Content, sentAt = x.SentAt, isRead = x.IsRead
    };
}

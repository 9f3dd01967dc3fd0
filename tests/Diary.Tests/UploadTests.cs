/*
 * Exercises the upload page, the recipient chooser and the Me page. A post with a picked file,
 * tags, a chosen visibility and one recipient is uploaded; invitations are sent by mail, clipboard
 * and share; settings and the profile picture are changed. File picking, dialogs, clipboard and
 * sharing go through host objects the tests fill or read, such as
 * HostEssentials.FilePicker.Pending and HostDialogs.Answers. Results are checked on the page, on
 * the server through Diary.Get, or in the test outbox read by Diary.Code.
 */
using System.IO;
using System.Linq;
using MauiHost;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using TheDiary.Views;
using Xunit;

namespace Diary.Tests
{
    public class UploadTests
    {
        private static string Picture()
        {
            // Writes a small file under a unique name in the temp folder, a new file on each call,
            // ready to be queued on the file picker.
            var path = Path.Combine(Path.GetTempPath(), Diary.Name("bild") + ".jpg");
            File.WriteAllBytes(path, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            return path;
        }

        [Fact]
        public void Post_is_uploaded_with_media_tags_and_chosen_recipients()
        {
            var me = Diary.User();
            var friend = Diary.User();
            var stranger = Diary.User();
            var app = Diary.Start(me.Token);
            app.Go("//Upload");
            var upload = app.Page<UploadPage>();
            app.Type("Titel", "Nur für dich");
            app.Type("Was möchtest du erzählen?", "Geheimnis");
            app.Type("Tags (durch Komma getrennt)", "privat, notiz");
            HostEssentials.FilePicker.Pending.Enqueue(Picture());
            app.Tap("Medien auswählen");
            // Visibility 2 is set on the page directly; later the post is found readable by the
            // chosen friend and absent from a stranger's feed.
            app.Do(() => upload.Visibility = 2);

            app.Tap("Empfänger auswählen");
            var chooser = app.Page<RecipientSelectionPage>();
            app.Do(() => chooser.SearchText = friend.Email.Split('@')[0]);
            app.Run(chooser.SearchUsersCommand);
            app.Run(chooser.AddRecipientCommand, chooser.SearchResults.Single());
            app.Run(chooser.ConfirmSelectionCommand);
            // Confirming the selection returns to the same upload page object, which now carries
            // the one chosen recipient.
            Assert.Same(upload, app.CurrentPage);
            Assert.Equal(friend.Id, upload.Recipients.Single().UserId);

            app.Tap("Hochladen");

            app.Until(() => app.CurrentPage is DefaultPage);
            Assert.Contains("Erfolg: Post erfolgreich hochgeladen.", HostDialogs.Shown);
            // The first entry on the user's first page is expected to be the upload.
            var mine = Diary.Get("/Post/paginated?page=1&pageSize=5", me.Token).EnumerateArray().First();
            Assert.Equal("Nur für dich", mine.GetProperty("title").GetString());
            var postId = mine.GetProperty("postId").GetInt32();
            var details = Diary.Get($"/Post/{postId}/details", friend.Token);
            // The text typed as tags, with a space after the comma, must come back as exactly
            // these two words.
            Assert.Equal(new[] { "privat", "notiz" }, details.GetProperty("tags").EnumerateArray().Select(t => t.GetString()));
            Assert.Equal(1, details.GetProperty("media").GetArrayLength());
            Assert.DoesNotContain(Diary.Get("/Post/paginated?page=1&pageSize=100", stranger.Token).EnumerateArray(),
                p => p.GetProperty("postId").GetInt32() == postId);
        }

        [Fact]
        public void Invitation_is_mailed_to_the_address()
        {
            var app = Diary.Start(Diary.User().Token);
            app.Go("//Upload");
            app.Tap("Empfänger auswählen");
            var email = Diary.Name("freund") + "@example.org";
            app.Type("E-Mail-Adresse eingeben...", email);

            // The queued text is the answer given to the dialog that the send button opens.
            HostDialogs.Answers.Enqueue("Per E-Mail senden");
            app.Tap("E-Mail senden");

            Assert.Equal("E-Mail gesendet: Die Einladung wurde per E-Mail gesendet!", HostDialogs.Shown.Last());
            // Code returns the last mail's code field, which here holds the invitation link.
            Assert.Contains("/invite/", Diary.Code(email));
        }

        [Fact]
        public void Invitation_link_is_copied_and_shared()
        {
            var app = Diary.Start(Diary.User().Token);
            app.Go("//Upload");
            app.Tap("Empfänger auswählen");
            app.Type("E-Mail-Adresse eingeben...", "freund@example.org");

            app.Tap("Link kopieren");
            app.Tap("Link teilen");

            // Both taps run before either result is read; the clipboard text and the last share
            // request must each contain an invite link.
            var copied = HostEssentials.Clipboard.GetTextAsync().Result;
            Assert.Contains("/invite/", copied);
            var shared = Assert.IsType<ShareTextRequest>(HostEssentials.Share.Requests.Last());
            Assert.Contains("/invite/", shared.Uri);
        }

        [Fact]
        public void Settings_are_shown_saved_and_the_profile_picture_changed()
        {
            var me = Diary.User();
            var app = Diary.Start(me.Token);
            app.Go("//Me");
            var page = app.Page<MePage>();
            app.Until(() => page.Email == me.Email);
            Assert.Equal("Deutsch", page.Language);

            // The language is changed on the page, saved, and then read back from the server's
            // settings.
            app.Do(() => page.Language = "English");
            app.Tap("Speichern");
            Assert.Equal("Einstellungen gespeichert.", page.StatusMessage);
            Assert.Equal("English", Diary.Get("/User/current/settings", me.Token).GetProperty("language").GetString());

            HostEssentials.FilePicker.Pending.Enqueue(Picture());
            app.Tap("Profilbild ändern");
            app.Until(() => page.ProfilePictureSource != null);
            Assert.Equal("Profilbild aktualisiert.", page.StatusMessage);
        }
    }
}

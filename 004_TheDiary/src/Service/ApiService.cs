/*
 * Wraps the diary backend's REST API for the MAUI app. Each public method builds a URL from the
 * base address, sends JSON or multipart form data through one shared HttpClient, and turns the
 * answer into DTOs, tuples, flags or exceptions. Session state lives in Preferences under
 * "authToken" and "isLoggedIn". LoginUser writes that state, and EnsureTokenValid runs before most
 * calls: it copies a still-valid JWT into the client's default Authorization header, or clears the
 * session and opens LoginPage. A nested DelegatingHandler under the client reacts to 401 responses
 * the same way. Methods differ in how they fail (empty result, false, or exception), so callers
 * must know which style they use.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.IO;
using System.Threading;
using Microsoft.Maui.Storage;
using TheDiary;
using TheDiary.Models;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace TheDiary.Service
{
    /// <summary>
    /// Auth is kept in the client's DefaultRequestHeaders, so every request sent through one
    /// instance carries whatever header EnsureTokenValid or LoginUser set last.
    /// </summary>
    public class ApiService
    {
        /// <summary>
        /// Built once in the constructor with AuthenticationHandler chained in front of a plain
        /// HttpClientHandler; every request of this class goes through it.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Read once per instance when it is built. The DIARY_API_URL environment variable wins
        /// over the fixed default. Every path is appended with a leading slash, so the value is
        /// expected to have no trailing slash.
        /// </summary>
        private readonly string _baseApiUrl = Environment.GetEnvironmentVariable("DIARY_API_URL") ?? "https://api.diary-backend.example/api";

        public ApiService()
        {
            // AuthenticationHandler sees each response after the inner HttpClientHandler has made
            // the actual network call.
            var handler = new AuthenticationHandler
            {
                InnerHandler = new HttpClientHandler()
            };
            _httpClient = new HttpClient(handler);

            // Runs here so a token stored by an earlier session goes into the header at once. The
            // bool result is ignored, so an expired or unreadable stored token already clears the
            // session and starts navigation while the service is being built.
            EnsureTokenValid();
        }

        // Prüfen, ob das Token im Preferences gültig ist
        private bool EnsureTokenValid()
        {
            // Returns true only when the stored token parses as a JWT whose expiry is still ahead,
            // and only then sets the Bearer header. Most public methods call this first and pick
            // their own not-authenticated result from the false case.
            var token = Preferences.Get("authToken", null);
            // Without a token, the header is removed so no earlier credential goes out. No
            // navigation happens in this case, unlike the expired and unreadable cases.
            if (string.IsNullOrEmpty(token))
            {
                _httpClient.DefaultRequestHeaders.Authorization = null;
                return false;
            }

            try
            {
                var handler = new JwtSecurityTokenHandler();
                // ReadJwtToken only decodes the token without checking its signature; the only
                // thing used is the expiry.
                var jwtToken = handler.ReadJwtToken(token);

                // Both sides are UTC. A token without an exp claim has ValidTo of
                // DateTime.MinValue, so it counts as expired. Example: a token valid to 10:00 UTC
                // checked at 10:01 UTC takes this branch.
                if (jwtToken.ValidTo < DateTime.UtcNow)
                {
                    // Both keys are removed together, so code that reads isLoggedIn sees the same
                    // logged-out state as code that reads the token.
                    Preferences.Remove("authToken");
                    Preferences.Remove("isLoggedIn");
                    // Navigation is only posted to the main thread, not awaited, so false returns
                    // at once and the caller goes on with its own not-authenticated path.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        // The page check keeps LoginPage from being pushed again when it is
                        // already shown.
                        if (Shell.Current.CurrentPage is not Views.LoginPage) await Shell.Current.GoToAsync("LoginPage");
                    });
                    return false;
                }

                // Set on every successful check, so the header follows whatever token is currently
                // in Preferences.
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                return true;
            }
            catch
            {
                // Any parse error of a malformed token is handled exactly like an expired one.
                Preferences.Remove("authToken");
                Preferences.Remove("isLoggedIn");
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    if (Shell.Current.CurrentPage is not Views.LoginPage) await Shell.Current.GoToAsync("LoginPage");
                });
                return false;
            }
        }

        /// <summary>
        /// Registriert einen neuen User.
        /// </summary>
        public async Task<(bool Success, string Message)> RegisterUser(UserRegisterDto user)
        {
            // There is no token check, because registration runs without a session. The serializer
            // uses default options, so property names go out exactly as the DTO spells them.
            var json = JsonSerializer.Serialize(user);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            try
            {
                // On a success status the body is ignored and a fixed German message is returned.
                var response = await _httpClient.PostAsync($"{_baseApiUrl}/Auth/register", content);
                if (response.IsSuccessStatusCode)
                {
                    return (true, "Registrierung erfolgreich!");
                }
                else
                {
                    // The error body is expected to be a flat JSON object of strings with an
                    // "error" key. A non-JSON body or non-string values throw, and the catch below
                    // turns that into its generic message.
                    var errorBody = await response.Content.ReadAsStringAsync();
                    var errorDict =
                        JsonSerializer.Deserialize<Dictionary<string, string>>(errorBody);

                    // Used when the body deserializes to null or has no "error" key.
                    string errorMessage = "Unbekannter Fehler bei der Registrierung.";
                    if (errorDict != null && errorDict.ContainsKey("error"))
                    {
                        errorMessage = errorDict["error"];
                    }
                    return (false, errorMessage);
                }
            }
            catch (Exception ex)
            {
                // Network failures and JSON errors both end here, so this method reports them as a
                // tuple instead of throwing.
                return (false, $"Ein Fehler ist aufgetreten: {ex.Message}");
            }
        }

        /// <summary>
        /// Führt den Login durch und gibt anschließend ein LoginResult zurück.
        /// </summary>
        public async Task<LoginResult> LoginUser(UserLoginDto user)
        {
            // Clear removes every default header, including an old Authorization, so the login
            // request goes out without the previous token.
            _httpClient.DefaultRequestHeaders.Clear();

            var json = JsonSerializer.Serialize(user);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            // There is no try block, so network exceptions reach the caller. A 401 answer has
            // already passed AuthenticationHandler, which clears the stored session and opens
            // LoginPage unless that page is shown.
            var response = await _httpClient.PostAsync($"{_baseApiUrl}/Auth/login", content);
            var responseBody = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                // Case-insensitive matching lets a lower-case "token" in the JSON fill Token.
                var loginResult = JsonSerializer.Deserialize<LoginResult>(
                    responseBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true }
                );

                // Session state is stored only for a non-empty token. A success answer without one
                // is returned, possibly as null, without changing anything.
                if (!string.IsNullOrEmpty(loginResult?.Token))
                {
                    // Preferences is written first, because later calls to EnsureTokenValid read
                    // the token back from there; the header is set too so the next request is
                    // authenticated at once.
                    Preferences.Set("authToken", loginResult.Token);
                    Preferences.Set("isLoggedIn", true);
                    _httpClient.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue("Bearer", loginResult.Token);
                }

                return loginResult;
            }
            else
            {
                // The "error" value becomes the exception message. A body without that key makes
                // the indexer throw KeyNotFoundException, and a non-JSON body throws JsonException
                // instead.
                var errorDict = JsonSerializer.Deserialize<Dictionary<string, string>>(responseBody);
                throw new Exception(errorDict?["error"]);
            }
        }

        /// <summary>
        /// Sendet Login-Daten zur Verifizierung an den Server.
        /// </summary>
        public async Task<string> UserValidation(UserVerifyDto user)
        {
            // There is no token check and no try block: any network error or unreadable JSON
            // reaches the caller.
            var json = JsonSerializer.Serialize(user);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await _httpClient.PostAsync($"{_baseApiUrl}/Auth/verify", content);

            if (response.IsSuccessStatusCode)
            {
                var responseBody = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<Dictionary<string, string>>(responseBody);
                // A verified account is signed in with the token the answer carries, as after login.
                if (result != null && result.TryGetValue("token", out var token) && !string.IsNullOrEmpty(token))
                    Preferences.Set("authToken", token);
                // The "message" key is read by indexer, so its absence throws
                // KeyNotFoundException. Only the stored token changes above: isLoggedIn stays as
                // it is, and the header follows at the next EnsureTokenValid call.
                return result?["message"];
            }
            else
            {
                // Failure is handled as in LoginUser: the server's "error" text becomes the
                // exception message.
                var responseBody = await response.Content.ReadAsStringAsync();
                var errorDict = JsonSerializer.Deserialize<Dictionary<string, string>>(responseBody);
                throw new Exception(errorDict?["error"]);
            }
        }

        /// <summary>
        /// Holt paginierte Posts mit Optionaler Tag-Filter
        /// </summary>
        public async Task<List<PostListItemDto>> GetPostsAsync(int page = 1, int pageSize = 10, Tag tag = null)
        {
            // A missing session gives the same empty list as an error, so callers can't tell the
            // two apart.
            if (!EnsureTokenValid())
            {
                return new List<PostListItemDto>();
            }

            try
            {
                // Example: page 2 and pageSize 10 give ".../Post/paginated?page=2&pageSize=10".
                string url = $"{_baseApiUrl}/Post/paginated?page={page}&pageSize={pageSize}";

                if (tag != null)
                {
                    // The filter sends the tag's TagId, not its name. A TagId of 5 appends
                    // "&tag=5".
                    url += $"&tag={Uri.EscapeDataString(tag.TagId.ToString())}";
                }

                var response = await _httpClient.GetAsync(url);
                // Any status other than success throws here and is caught below, which gives an
                // empty list.
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();

                // A JSON "null" body also ends as an empty list instead of null.
                return JsonSerializer.Deserialize<List<PostListItemDto>>(responseBody, new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                       ?? new List<PostListItemDto>();
            }
            catch (Exception)
            {
                return new List<PostListItemDto>();
            }
        }

        /// <summary>
        /// Holt die beliebtesten Tags
        /// </summary>
        public async Task<List<Tag>> GetTopTagsAsync(int count = 20)
        {
            // A missing session returns an empty list, but unlike GetPostsAsync the rest runs
            // without a try block.
            if (!EnsureTokenValid())
            {
                return new List<Tag>();
            }

            var url = $"{_baseApiUrl}/Post/tags/top?count={count}";
            var response = await _httpClient.GetAsync(url);
            // An error status throws HttpRequestException straight to the caller.
            response.EnsureSuccessStatusCode();
            var body = await response.Content.ReadAsStringAsync();

            // A JSON "null" body makes this return null, not an empty list.
            return JsonSerializer.Deserialize<List<Tag>>(body, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Lädt Media-Inhalte (Bilder, Videos, etc.) vom Server.
        /// </summary>
        public async Task<Stream> GetMediaAsync(string fileName)
        {
            try
            {
                // The token check runs inside the try block, so null here means either no session
                // or a failed download.
                if (!EnsureTokenValid())
                {
                    return null;
                }

                // fileName is appended without escaping, so it is used as given, slashes included.
                var url = _baseApiUrl + "/Media/" + fileName;
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();

                // The returned stream reads the response content, and disposing it is left to the
                // caller.
                return await response.Content.ReadAsStreamAsync();
            }
            catch (Exception ex)
            {
                // Errors are only logged to the console; callers get null and no details.
                Console.WriteLine($"[ApiService] Fehler beim Laden von Media: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Lädt Media als Byte-Array
        /// </summary>
        public async Task<byte[]> GetMediaAsByteArrayAsync(string fileName)
        {
            try
            {
                // This has the same null rules as GetMediaAsync: null comes both from no session
                // and from any failure.
                if (!EnsureTokenValid())
                {
                    return null;
                }

                var url = _baseApiUrl + "/Media/" + fileName;
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();

                // The whole body is buffered in memory before it is returned.
                return await response.Content.ReadAsByteArrayAsync();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[ApiService] Fehler beim Laden von Media als Byte-Array: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Holt detaillierte PostDaten
        /// </summary>
        public async Task<PostDetailsDto> GetPostDetailsAsync(int postId)
        {
            // This throw is outside the try block, so callers get UnauthorizedAccessException
            // unwrapped.
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            try
            {
                var url = $"{_baseApiUrl}/Post/{postId}/details";
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();

                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PostDetailsDto>(responseBody, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (Exception ex)
            {
                // Every other failure is thrown again as a plain Exception that keeps only the
                // message. The type and inner exception are lost, so callers can't catch
                // HttpRequestException here.
                throw new Exception($"Fehler beim Laden der Post-Details: {ex.Message}");
            }
        }

        /// <summary>
        /// Aktualisiert einen Post
        /// </summary>
        public async Task<bool> UpdatePostAsync(int postId, string title, string content)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            // The anonymous object serializes with lower-case names, giving
            // {"title":...,"content":...}.
            var updateData = new
            {
                title = title,
                content = content
            };

            var json = JsonSerializer.Serialize(updateData);
            var content_http = new StringContent(json, Encoding.UTF8, "application/json");

            var url = $"{_baseApiUrl}/Post/{postId}";
            // There is no try block: network exceptions reach the caller, while error statuses
            // just give false.
            var response = await _httpClient.PutAsync(url, content_http);

            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Löscht einen Post
        /// </summary>
        public async Task<bool> DeletePostAsync(int postId)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            // Deleting needs only the id in the path and sends no body.
            var url = $"{_baseApiUrl}/Post/{postId}";
            var response = await _httpClient.DeleteAsync(url);

            // false covers both a missing session and any error status.
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Holt das Userprofil
        /// </summary>
        public async Task<UserProfileDto> GetUserProfileAsync(int userId)
        {
            // A missing session throws, and HTTP errors below throw HttpRequestException, because
            // nothing here catches.
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            var url = $"{_baseApiUrl}/User/{userId}/profile";
            var response = await _httpClient.GetAsync(url);
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<UserProfileDto>(responseBody, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Updated einstellungen des Users
        /// </summary>
        public async Task<bool> UpdateUserSettingsAsync(string email, string newPassword, string language)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            // The JSON names come from the parameter names (email, newPassword, language), and
            // null arguments go out as JSON null.
            var json = JsonSerializer.Serialize(new { email, newPassword, language });
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await _httpClient.PutAsync($"{_baseApiUrl}/User/settings", content);
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Ruft die aktuellen Benutzereinstellungen ab
        /// </summary>
        public async Task<(string Email, string Language)> GetCurrentUserSettingsAsync()
        {
            // Without a session the result is the same default pair as after an error: an empty
            // email and "Deutsch".
            if (!EnsureTokenValid())
            {
                return (string.Empty, "Deutsch");
            }

            try
            {
                var response = await _httpClient.GetAsync($"{_baseApiUrl}/User/current/settings");
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();

                // Deserializing to dynamic gives a JsonElement at runtime, so the GetProperty
                // calls bind dynamically. A missing "email" or "language" key throws
                // KeyNotFoundException, which the catch below handles.
                var userData =
                    JsonSerializer.Deserialize<dynamic>(responseBody);
                return (
                    Email: userData.GetProperty("email").GetString(),
                    Language: userData.GetProperty("language").GetString()
                );
            }
            catch (Exception ex)
            {
                Console.WriteLine(
                    $"Fehler beim Laden der User-Einstellungen: {ex}");
                // Any failure, network or JSON, falls back to the default pair and is only logged.
                return (
                    Email: string.Empty,
                    Language: "Deutsch"
                );
            }
        }

        /// <summary>
        /// Aktualisiert einen Post inklusive mediaEntfernung/-änderung.
        /// </summary>
        public async Task<bool> UpdatePostWithMediaAsync(int postId, PostUpdateRequestDto updateRequest)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            try
            {
                // The using declaration disposes the multipart content after the send, and with it
                // the nested StreamContents and the file streams they opened.
                using var multipartContent = new MultipartFormDataContent();

                // A null Title or Content is sent as an empty string, so both parts are always
                // present.
                multipartContent.Add(new StringContent(updateRequest.Title ?? string.Empty), "Title");
                multipartContent.Add(new StringContent(updateRequest.Content ?? string.Empty), "Content");
                
                // Each item becomes its own part with the same field name, so three tags give
                // three "Tags" parts. Null lists throw here, and the catch below returns false.
                foreach (var tag in updateRequest.Tags)
                {
                    multipartContent.Add(new StringContent(tag), "Tags");
                }
                
                // Media ids are sent as their string form, one "MediaToDelete" part each.
                foreach (var mediaId in updateRequest.MediaToDelete)
                {
                    multipartContent.Add(new StringContent(mediaId.ToString()), "MediaToDelete");
                }
                
                foreach (var file in updateRequest.NewMediaFiles)
                {
                    // Each file is opened only at this point, while the request is being built.
                    var streamContent = new StreamContent(await file.OpenReadAsync());
                    // The file's own content type is used when known, and generic binary
                    // otherwise.
                    streamContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType ?? "application/octet-stream");
                    multipartContent.Add(streamContent, "NewMediaFiles", file.FileName);
                }

                var url = $"{_baseApiUrl}/Post/{postId}/full";
                var response = await _httpClient.PutAsync(url, multipartContent);
                
                // An error status gives false, as does any exception caught below.
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Fehler beim Aktualisieren des Posts: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Lädt ein neues Profilbild für den aktuellen Benutzer hoch
        /// </summary>
        public async Task<string> UploadProfilePictureAsync(FileResult file)
        {
            // This check is outside the try block, so the UnauthorizedAccessException reaches the
            // caller without being wrapped.
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            try
            {
                // Disposing the multipart content also disposes the picture's stream once the
                // upload has finished.
                using var multipartContent = new MultipartFormDataContent();
                
                // Stream-Content erstellen und in den MultipartContent hinzufügen
                var streamContent = new StreamContent(await file.OpenReadAsync());
                streamContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType ?? "application/octet-stream");
                // The picture is sent as a single part named "file" that carries the original file
                // name.
                multipartContent.Add(streamContent, "file", file.FileName);
                
                var response = await _httpClient.PostAsync(
                    $"{_baseApiUrl}/User/profilepicture", multipartContent);

                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();

                // The answer must hold a "profilePictureUrl" string. If that key is missing, the
                // indexer throws, and the catch below wraps the error.
                return JsonSerializer.Deserialize<Dictionary<string, string>>(responseBody)["profilePictureUrl"];
            }
            catch (Exception ex)
            {
                // Any failure, HTTP status included, is thrown again as a plain Exception that
                // keeps only the original message.
                throw new Exception($"Fehler beim Hochladen des Profilbilds: {ex.Message}");
            }
        }

        /// <summary>
        /// Like/Unlike einen Post
        /// </summary>
        public async Task<(bool isLiked, int newLikeCount)> TogglePostLikeAsync(int postId)
        {
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            try
            {
                var url = $"{_baseApiUrl}/Post/{postId}/like";
                // A null body sends an empty POST; the path alone says which post to toggle.
                var response = await _httpClient.PostAsync(url, null);
                response.EnsureSuccessStatusCode();

                var responseBody = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<LikeResultDto>(responseBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                // A JSON "null" body leaves result null, and the NullReferenceException is wrapped
                // by the catch below.
                return (result.IsLiked, result.NewLikeCount);
            }
            catch (Exception ex)
            {
                throw new Exception($"Fehler beim Ändern des Like-Status: {ex.Message}");
            }
        }

        /// <summary>
        /// Like/Unlike einen Kommentar
        /// </summary>
        public async Task<LikeResultDto> ToggleCommentLikeAsync(int commentId)
        {
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            try
            {
                // This works like TogglePostLikeAsync, but it returns the whole LikeResultDto
                // instead of a tuple.
                var url = $"{_baseApiUrl}/Comment/{commentId}/like";

                var response = await _httpClient.PostAsync(url, null);
                response.EnsureSuccessStatusCode();

                var responseBody = await response.Content.ReadAsStringAsync();
                // This can return null when the body is JSON "null".
                return JsonSerializer.Deserialize<LikeResultDto>(responseBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (Exception ex)
            {
                throw new Exception($"Fehler beim Liken des Kommentars: {ex.Message}");
            }
        }

        /// <summary>
        /// Fügt einen neuen Kommentar hinzu
        /// </summary>
        public async Task<CommentDto> AddCommentAsync(CommentCreateDto commentDto)
        {
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            try
            {
                // The DTO is serialized with default options, while the answer is read
                // case-insensitively.
                var json = JsonSerializer.Serialize(commentDto);
                var content = new StringContent(json, Encoding.UTF8, "application/json");

                var url = $"{_baseApiUrl}/Comment";

                var response = await _httpClient.PostAsync(url, content);
                response.EnsureSuccessStatusCode();

                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<CommentDto>(responseBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (Exception ex)
            {
                // Like the other throwing methods, the original exception type is dropped and only
                // its message is kept.
                throw new Exception($"Fehler beim Hinzufügen des Kommentars: {ex.Message}");
            }
        }

        /// <summary>
        /// Lädt einen neuen Post hoch.
        /// </summary>
        public async Task<(bool Success, string Message)> UploadPost(
            string title,
            string postContent,
            List<FileResult> mediaFiles,
            List<string> tags,
            int visibility,
            List<int> recipientIds)
        {
            if (!EnsureTokenValid())
            {
                return (false, "Nicht authentifiziert");
            }

            try
            {
                // Disposing the multipart content also closes every media stream opened below.
                using var multipartContent = new MultipartFormDataContent();

                // Title
                multipartContent.Add(new StringContent(title ?? string.Empty), "Title");

                // Content
                multipartContent.Add(new StringContent(postContent), "Content");

                // Tags
                foreach (var tag in tags)
                {
                    // Null tags, mediaFiles or recipientIds lists throw inside the try block and
                    // end as a failed tuple.
                    multipartContent.Add(new StringContent(tag), "Tags");
                }

                foreach (var file in mediaFiles)
                {
                    var streamContent = new StreamContent(await file.OpenReadAsync());
                    streamContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType ?? "application/octet-stream");
                    // New posts use the field name "MediaFiles", while UpdatePostWithMediaAsync
                    // uses "NewMediaFiles".
                    multipartContent.Add(streamContent, "MediaFiles", file.FileName);
                }

                // Visibility
                multipartContent.Add(new StringContent(visibility.ToString()), "Visibility");

                // RecipientIds
                foreach (var recipientId in recipientIds)
                {
                    // Visibility and each recipient id go out as decimal strings. For example,
                    // visibility 2 with recipients [4, 9] gives one "Visibility" part "2" and two
                    // "RecipientIds" parts.
                    multipartContent.Add(new StringContent(recipientId.ToString()), "RecipientIds");
                }

                var response = await _httpClient.PostAsync($"{_baseApiUrl}/Post", multipartContent);

                if (response.IsSuccessStatusCode)
                {
                    return (true, "Post erfolgreich hochgeladen.");
                }
                else
                {
                    var errorBody = await response.Content.ReadAsStringAsync();
                    // The message shows the status name and the raw body, for example "Fehler:
                    // BadRequest\nDetails: ..." followed by whatever the server sent.
                    return (false, $"Fehler: {response.StatusCode}\nDetails: {errorBody}");
                }
            }
            catch (Exception ex)
            {
                return (false, $"Ein unerwarteter Fehler ist aufgetreten: {ex.Message}");
            }
        }

        /// <summary>
        /// Folgt einem Benutzer
        /// </summary>
        public async Task<bool> FollowUserAsync(int userId)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            try
            {
                // Empty POST; any exception gives false, the same as an error status or a missing
                // session.
                var url = $"{_baseApiUrl}/Follower/{userId}/follow";

                var response = await _httpClient.PostAsync(url, null);
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Entfolgt einem Benutzer
        /// </summary>
        public async Task<bool> UnfollowUserAsync(int userId)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            try
            {
                // Mirror of FollowUserAsync with the unfollow path.
                var url = $"{_baseApiUrl}/Follower/{userId}/unfollow";

                var response = await _httpClient.PostAsync(url, null);
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Erstellt einen Einladungslink
        /// </summary>
        public async Task<string> CreateInvitationLinkAsync(string email)
        {
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            // The body is {"email": ...}, with the name taken from the variable.
            var json = JsonSerializer.Serialize(new { email });
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync($"{_baseApiUrl}/User/invite", content);
            // There is no try block: error statuses, network errors, and a missing
            // "invitationLink" key all throw to the caller.
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();

            var inviteDict = JsonSerializer.Deserialize<Dictionary<string, string>>(responseBody);
            return inviteDict["invitationLink"];
        }

        /// <summary>
        /// Sucht nach Benutzern
        /// </summary>
        public async Task<List<UserProfileDto>> SearchUsersAsync(string searchTerm)
        {
            if (!EnsureTokenValid())
            {
                return new List<UserProfileDto>();
            }

            try
            {
                // The term is escaped for the query string. A null term makes EscapeDataString
                // throw, which the catch turns into an empty list.
                var url = $"{_baseApiUrl}/User/search?term={Uri.EscapeDataString(searchTerm)}";
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();

                var responseBody = await response.Content.ReadAsStringAsync();
                // This can return null when the body is JSON "null", even though errors give an
                // empty list.
                return JsonSerializer.Deserialize<List<UserProfileDto>>(responseBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch
            {
                return new List<UserProfileDto>();
            }
        }

        /// <summary>
        /// Sendet eine Nachricht an einen Benutzer
        /// </summary>
        public async Task<MessageDto> SendMessageAsync(int recipientId, string content)
        {
            if (!EnsureTokenValid())
            {
                throw new UnauthorizedAccessException("Nicht authentifiziert");
            }

            // Content is sent as given; a null message goes out as JSON null.
            var messageDto = new CreateMessageDto
            {
                RecipientId = recipientId,
                Content = content
            };

            var json = JsonSerializer.Serialize(messageDto);
            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await _httpClient.PostAsync($"{_baseApiUrl}/Message", httpContent);
            // An error status throws HttpRequestException to the caller, since nothing here
            // catches it.
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<MessageDto>(responseBody,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Holt die Konversation mit einem Benutzer
        /// </summary>
        public async Task<List<MessageDto>> GetConversationAsync(int userId)
        {
            if (!EnsureTokenValid())
            {
                return new List<MessageDto>();
            }

            // A missing session gives an empty list, but HTTP and network errors throw because
            // there is no try block.
            var response = await _httpClient.GetAsync($"{_baseApiUrl}/Message/conversation?userId={userId}");
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<List<MessageDto>>(responseBody,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Holt alle Konversationen
        /// </summary>
        public async Task<List<MessageDto>> GetConversationsAsync()
        {
            if (!EnsureTokenValid())
            {
                return new List<MessageDto>();
            }

            // This behaves like GetConversationAsync without a user filter: a missing session
            // gives an empty list, and errors throw.
            var response = await _httpClient.GetAsync($"{_baseApiUrl}/Message/conversations");
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return JsonSerializer.Deserialize<List<MessageDto>>(responseBody,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }

        /// <summary>
        /// Holt die Anzahl ungelesener Nachrichten
        /// </summary>
        public async Task<int> GetUnreadMessageCountAsync(int userId)
        {
            if (!EnsureTokenValid())
            {
                return 0;
            }

            try
            {
                var response = await _httpClient.GetAsync($"{_baseApiUrl}/Message/unread?userId={userId}");
                response.EnsureSuccessStatusCode();

                var responseBody = await response.Content.ReadAsStringAsync();
                // The dynamic result is a JsonElement. A missing "count" key or a value that isn't
                // an Int32 throws, and the catch gives 0.
                var result = JsonSerializer.Deserialize<dynamic>(responseBody);
                return result.GetProperty("count").GetInt32();
            }
            catch
            {
                // 0 means no unread messages, no session, or an error alike.
                return 0;
            }
        }

        /// <summary>
        /// Markiert eine Nachricht als gelesen
        /// </summary>
        public async Task<bool> MarkMessageAsReadAsync(int messageId)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            try
            {
                var url = $"{_baseApiUrl}/Message/{messageId}/read";
                // Empty POST; success means the server accepted the read mark.
                var response = await _httpClient.PostAsync(url, null);
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Markiert alle Nachrichten einer Konversation als gelesen
        /// </summary>
        public async Task<bool> MarkConversationAsReadAsync(int userId)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            try
            {
                // The user id sits in the path here, unlike the query string used by
                // GetConversationAsync.
                var url = $"{_baseApiUrl}/Message/conversation/{userId}/read";
                var response = await _httpClient.PostAsync(url, null);
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Holt die aktuell beliebtesten Posts
        /// </summary>
        public async Task<List<PostListItemDto>> GetTrendingPostsAsync(int page = 1, int pageSize = 10)
        {
            if (!EnsureTokenValid())
            {
                return new List<PostListItemDto>();
            }

            try
            {
                // Paging works as in GetPostsAsync but without a tag filter. Every failure gives
                // an empty list.
                string url = $"{_baseApiUrl}/Post/trending?page={page}&pageSize={pageSize}";
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();

                return JsonSerializer.Deserialize<List<PostListItemDto>>(responseBody, 
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true }) 
                    ?? new List<PostListItemDto>();
            }
            catch (Exception)
            {
                return new List<PostListItemDto>();
            }
        }

        /// <summary>
        /// Erhöht den Aufrufzähler eines Posts
        /// </summary>
        public async Task<bool> TrackPostViewAsync(int postId)
        {
            if (!EnsureTokenValid())
            {
                return false;
            }

            try
            {
                var url = $"{_baseApiUrl}/Post/{postId}/view";
                // Empty POST. All failures give false, so callers can call this and move on.
                var response = await _httpClient.PostAsync(url, null);
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Leitet bei einer 401-Antwort zur Login-Seite weiter
        /// </summary>
        private class AuthenticationHandler : DelegatingHandler
        {
            /// <summary>
            /// Sees every response of the shared client. A 401 from the login endpoint also clears
            /// the stored session; it navigates to the login page only when that page is not
            /// already shown.
            /// </summary>
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The request is sent first; only the response is checked.
                var response = await base.SendAsync(request, cancellationToken);

                // The check covers any 401, from any endpoint, login and register included.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // This is awaited, so the response is handed back only after the session is
                    // cleared and navigation has run. The client's Authorization header is left
                    // untouched here.
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        Preferences.Remove("authToken");
                        Preferences.Remove("isLoggedIn");
                        if (Shell.Current.CurrentPage is not Views.LoginPage) await Shell.Current.GoToAsync("LoginPage");
                    });
                }

                // The response is returned unchanged, so the calling method still sees 401 and
                // handles it its own way: false, an empty list, or an exception.
                return response;
            }
        }
    }
}

// Stand-in for the phone platform's Essentials: Preferences kept in a JSON file, a clipboard held
// by this process, sharing that prints what would be shared, and a file picker answering with
// files of this machine. Install() puts them behind MAUI's static Essentials entry points.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;

namespace MauiHost
{
    public static class HostEssentials
    {
        public static FilePreferences Preferences { get; } = new FilePreferences();
        public static HostClipboard Clipboard { get; } = new HostClipboard();
        public static HostShare Share { get; } = new HostShare();
        public static HostFilePicker FilePicker { get; } = new HostFilePicker();

        private static bool s_installed;

        /// <summary>Sets the Essentials defaults through their internal setters (the platform's part).</summary>
        public static void Install()
        {
            if (s_installed)
                return;
            SetDefault(typeof(Microsoft.Maui.Storage.Preferences), Preferences);
            SetDefault(typeof(Microsoft.Maui.ApplicationModel.DataTransfer.Clipboard), Clipboard);
            SetDefault(typeof(Microsoft.Maui.ApplicationModel.DataTransfer.Share), Share);
            SetDefault(typeof(Microsoft.Maui.Storage.FilePicker), FilePicker);
            Microsoft.Maui.Controls.DependencyService.Register<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, HostFontNamedSizes>();
            s_installed = true;
        }

        private static void SetDefault(Type facade, object implementation)
            => facade.GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new[] { implementation });
    }

    /// <summary>
    /// Preferences in one JSON file: { sharedName: { key: value } }. The file is read on every
    /// call and written on every change, so it always holds what the app stored. Its path comes
    /// from MAUIHOST_PREFERENCES, else the user's local application data folder.
    /// </summary>
    public sealed class FilePreferences : IPreferences
    {
        private readonly object _lock = new object();

        public string FilePath { get; set; } =
            Environment.GetEnvironmentVariable("MAUIHOST_PREFERENCES") is { Length: > 0 } path
                ? path
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MauiHost", "preferences.json");

        public bool ContainsKey(string key, string sharedName = null)
        {
            lock (_lock)
                return Load().TryGetValue(sharedName ?? "", out var d) && d.ContainsKey(key);
        }

        public void Remove(string key, string sharedName = null)
        {
            lock (_lock)
            {
                var all = Load();
                if (all.TryGetValue(sharedName ?? "", out var d) && d.Remove(key))
                    Save(all);
            }
        }

        public void Clear(string sharedName = null)
        {
            lock (_lock)
            {
                var all = Load();
                if (all.Remove(sharedName ?? ""))
                    Save(all);
            }
        }

        public void Set<T>(string key, T value, string sharedName = null)
        {
            lock (_lock)
            {
                var all = Load();
                if (!all.TryGetValue(sharedName ?? "", out var d))
                    all[sharedName ?? ""] = d = new Dictionary<string, string>();
                if (value == null)
                    d.Remove(key);
                else
                    d[key] = value switch
                    {
                        DateTime dt => dt.ToString("o", CultureInfo.InvariantCulture),
                        DateTimeOffset dto => dto.ToString("o", CultureInfo.InvariantCulture),
                        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
                        _ => value.ToString()
                    };
                Save(all);
            }
        }

        public T Get<T>(string key, T defaultValue, string sharedName = null)
        {
            string text;
            lock (_lock)
            {
                if (!Load().TryGetValue(sharedName ?? "", out var d) || !d.TryGetValue(key, out text))
                    return defaultValue;
            }
            object value = typeof(T) == typeof(string) ? text
                : typeof(T) == typeof(DateTime) ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : typeof(T) == typeof(DateTimeOffset) ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            return (T)value;
        }

        private Dictionary<string, Dictionary<string, string>> Load()
        {
            if (!File.Exists(FilePath))
                return new Dictionary<string, Dictionary<string, string>>();
            var json = File.ReadAllText(FilePath);
            return string.IsNullOrWhiteSpace(json)
                ? new Dictionary<string, Dictionary<string, string>>()
                : JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(json);
        }

        private void Save(Dictionary<string, Dictionary<string, string>> all)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            var temp = FilePath + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(all, new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, FilePath, true);
        }
    }

    /// <summary>The clipboard of this process; each copy is printed.</summary>
    public sealed class HostClipboard : IClipboard
    {
        private string _text;

        public bool HasText => !string.IsNullOrEmpty(_text);

        public event EventHandler<EventArgs> ClipboardContentChanged;

        public Task SetTextAsync(string text)
        {
            _text = text;
            Console.WriteLine($"[clipboard] {text}");
            ClipboardContentChanged?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        public Task<string> GetTextAsync() => Task.FromResult(_text);
    }

    /// <summary>Sharing: there is no share sheet here, so each request is printed and kept.</summary>
    public sealed class HostShare : IShare
    {
        public List<ShareRequestBase> Requests { get; } = new List<ShareRequestBase>();

        public Task RequestAsync(ShareTextRequest request)
        {
            Requests.Add(request);
            Console.WriteLine($"[share] {request.Title}: {request.Text} {request.Uri}".TrimEnd());
            return Task.CompletedTask;
        }

        public Task RequestAsync(ShareFileRequest request)
        {
            Requests.Add(request);
            Console.WriteLine($"[share] {request.Title}: {request.File?.FullPath}");
            return Task.CompletedTask;
        }

        public Task RequestAsync(ShareMultipleFilesRequest request)
        {
            Requests.Add(request);
            Console.WriteLine($"[share] {request.Title}: {string.Join(", ", request.Files.Select(f => f.FullPath))}");
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The file picker: the "user" picks the paths queued in Pending (tests or the start program
    /// fill it), else those listed in MAUIHOST_PICK (separated by the path separator). Nothing
    /// to pick counts as a cancelled picker (null / empty).
    /// </summary>
    public sealed class HostFilePicker : IFilePicker
    {
        public Queue<string> Pending { get; } = new Queue<string>();

        public Task<FileResult> PickAsync(PickOptions options = null)
        {
            var path = Take().FirstOrDefault();
            return Task.FromResult(path == null ? null : HostFiles.Open(path));
        }

        public Task<IEnumerable<FileResult>> PickMultipleAsync(PickOptions options = null)
        {
            var paths = Take().ToList();
            if (Pending.Count > 0)
                paths.AddRange(Pending);
            Pending.Clear();
            return Task.FromResult<IEnumerable<FileResult>>(paths.Select(HostFiles.Open).ToList());
        }

        private IEnumerable<string> Take()
        {
            if (Pending.Count > 0)
            {
                yield return Pending.Dequeue();
                yield break;
            }
            var env = Environment.GetEnvironmentVariable("MAUIHOST_PICK");
            if (!string.IsNullOrEmpty(env))
                foreach (var p in env.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries))
                    yield return p;
        }
    }

    /// <summary>
    /// Picked files of this machine. MAUI's FileResult opens its file through an internal
    /// platform method that has no body on plain net10.0; a subclass made at run time supplies
    /// it (that override is the platform's part).
    /// </summary>
    public static class HostFiles
    {
        private static readonly Lazy<Type> s_type = new Lazy<Type>(MakeType);

        private static readonly Dictionary<string, string> s_types = new(StringComparer.OrdinalIgnoreCase)
        {
            [".jpg"] = "image/jpeg", [".jpeg"] = "image/jpeg", [".png"] = "image/png", [".gif"] = "image/gif",
            [".webp"] = "image/webp", [".bmp"] = "image/bmp", [".mp4"] = "video/mp4", [".mov"] = "video/quicktime",
            [".txt"] = "text/plain", [".pdf"] = "application/pdf",
        };

        /// <summary>A FileResult for a file of this machine that can be opened for reading.</summary>
        public static FileResult Open(string path)
        {
            var full = Path.GetFullPath(path);
            var type = s_types.TryGetValue(Path.GetExtension(full), out var t) ? t : "application/octet-stream";
            return (FileResult)Activator.CreateInstance(s_type.Value, full, type);
        }

        public static Task<Stream> OpenRead(FileBase file) => Task.FromResult<Stream>(File.OpenRead(file.FullPath));

        private static Type MakeType()
        {
            var ab = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("MauiHost.Files"), AssemblyBuilderAccess.Run);
            ab.SetCustomAttribute(new CustomAttributeBuilder(
                typeof(System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute).GetConstructor(new[] { typeof(string) }),
                new object[] { typeof(FileBase).Assembly.GetName().Name }));
            var tb = ab.DefineDynamicModule("MauiHost.Files")
                .DefineType("MauiHost.HostFileResult", TypeAttributes.Public | TypeAttributes.Class, typeof(FileResult));

            var ctor = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(string), typeof(string) });
            var il = ctor.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Call, typeof(FileResult).GetConstructor(new[] { typeof(string), typeof(string) }));
            il.Emit(OpCodes.Ret);

            var target = typeof(FileBase).GetMethod("PlatformOpenReadAsync", BindingFlags.Instance | BindingFlags.NonPublic);
            var open = tb.DefineMethod(target.Name, MethodAttributes.Assembly | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                typeof(Task<Stream>), Type.EmptyTypes);
            il = open.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, typeof(HostFiles).GetMethod(nameof(OpenRead)));
            il.Emit(OpCodes.Ret);
            tb.DefineMethodOverride(open, target);
            return tb.CreateType();
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>Read by the runtime: lets the run-time subclass above reach the internal method it overrides.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal sealed class IgnoresAccessChecksToAttribute : Attribute
    {
        public IgnoresAccessChecksToAttribute(string assemblyName) => AssemblyName = assemblyName;

        public string AssemblyName { get; }
    }
}

/*
 * Provides the caching pipeline shared by all draw options providers. ProvideAndCustomizeOptions
 * assigns options and then optionally runs customization. Get returns one options instance per key
 * and creates it on the first request. The text subclass keeps a second, separate cache for text
 * options.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    internal abstract class ItemDrawOptionsProvider<U, T, V>
        where U : DevExpress.Maui.Core.Internal.ActualAppearanceBase
        where T : ItemViewModel
        where V : ItemDrawOptions{
        readonly U _actualAppearance;
        /// <summary>
        /// Entries are created once per key and kept for the provider's lifetime, so they reflect
        /// the appearance values read on the first miss.
        /// </summary>
        readonly Dictionary<int, V> drawOptionsCache = [];

        protected ItemDrawOptionsProvider(U actualAppearance) {
            _actualAppearance = actualAppearance;
        }
        protected U ActualAppearance { get => _actualAppearance; }

        public void ProvideAndCustomizeOptions(T vm, bool shouldCustomize) {
            // Defaults are assigned before customization, so a customizer receives a view model
            // whose options are already set.
            ProvideOptions(vm);
            if(shouldCustomize)
                CustomizeOptions(vm);
        }
        protected V Get(T vm) {
            // CreateKey must distinguish every view-model value that CreateNewOptions reads.
            // Otherwise a later view model reuses options built for an earlier, different one.
            var key = CreateKey(vm);
            V options;
            if(!drawOptionsCache.TryGetValue(key, out options)) {
                options = CreateNewOptions(vm);
                drawOptionsCache.Add(key, options);
            }
            return options;
        }
        protected abstract void ProvideOptions(T vm);
        protected abstract void CustomizeOptions(T vm);
        protected abstract V CreateNewOptions(T vm);
        protected abstract int CreateKey(T vm);
    }
    internal abstract class ItemWithTextDrawOptionsProvider<U, T, V> : ItemDrawOptionsProvider<U, T, V>
        where U : DevExpress.Maui.Core.Internal.ActualAppearanceBase
        where T : ItemViewModel
        where V : ItemDrawOptions {
        readonly Dictionary<int, TextDrawOptions> textDrawOptionsCache = [];

        protected ItemWithTextDrawOptionsProvider(U actualAppearance) : base(actualAppearance) { 
        }
        protected TextDrawOptions GetTextOptions(int key, Func<TextDrawOptions> create) {
            TextDrawOptions options;
            if(!textDrawOptionsCache.TryGetValue(key, out options)) {
                // A null factory caches a default TextDrawOptions under the key.
                options = create?.Invoke() ?? new TextDrawOptions();
                textDrawOptionsCache.Add(key, options);
            }
            return options;
        }
        public TextDrawOptions GetTextOptions(T vm, Func<TextDrawOptions> create) {
            return GetTextOptions(CreateKey(vm), create);
        }
    }
}

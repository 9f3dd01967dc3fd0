// Stands in for the vendor's Core assembly: the string table base of view localizers, also usable as a XAML markup
// extension ({prefix:SomeLocalizer Id=Key} gives the text stored for Key).
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DevExpress.Maui.Core {
    [ContentProperty(nameof(Id))]
    public abstract class ViewLocalizerBase<TId> : IMarkupExtension<string> where TId : struct {
        static readonly Dictionary<TId, string> strings = new Dictionary<TId, string>();

        public TId Id { get; set; }

        protected static void AddString(TId id, string text) {
            lock(strings)
                strings[id] = text;
        }
        protected static bool TryGetString(TId id, out string text) {
            lock(strings)
                return strings.TryGetValue(id, out text);
        }

        public string ProvideValue(IServiceProvider serviceProvider) {
            return TryGetString(Id, out var text) ? text : Id.ToString();
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}

// Stands in for the vendor's Core assembly: the Android view group that hosts a MAUI element made from a data template
// (the scheduler's templated item views). It keeps the element and the template it came from; no layout is done.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public class DXViewContainer : global::Android.Views.ViewGroup {
        public DXViewContainer(global::Android.Content.Context context, VisualElement element, DataTemplate template, bool p3) : base(context) {
            Element = element;
            Template = template;
        }

        public VisualElement Element { get; }
        public DataTemplate Template { get; }
    }
}

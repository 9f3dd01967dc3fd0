// Stands in for the vendor's Core assembly: page helpers (toolbar items set from XAML, navigation pop).
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public class DXToolbarItem : ToolbarItem {
    }

    /// <summary>The attached ToolbarItems list of a page: items put in it appear in the page's own ToolbarItems.</summary>
    public static class DXPageExtension {
        public static readonly BindableProperty ToolbarItemsProperty = BindableProperty.CreateAttached("ToolbarItems",
            typeof(ObservableCollection<ToolbarItem>), typeof(DXPageExtension), null, defaultValueCreator: CreateToolbarItems);

        public static ObservableCollection<ToolbarItem> GetToolbarItems(BindableObject target) => (ObservableCollection<ToolbarItem>)target.GetValue(ToolbarItemsProperty);
        public static void SetToolbarItems(BindableObject target, ObservableCollection<ToolbarItem> value) => target.SetValue(ToolbarItemsProperty, value);

        static object CreateToolbarItems(BindableObject target) {
            var items = new ObservableCollection<ToolbarItem>();
            items.CollectionChanged += (s, e) => {
                if(target is not Page page)
                    return;
                if(e.OldItems != null)
                    foreach(ToolbarItem item in e.OldItems)
                        page.ToolbarItems.Remove(item);
                if(e.NewItems != null)
                    foreach(ToolbarItem item in e.NewItems)
                        if(!page.ToolbarItems.Contains(item))
                            page.ToolbarItems.Add(item);
                if(e.Action == NotifyCollectionChangedAction.Reset)
                    page.ToolbarItems.Clear();
            };
            return items;
        }
    }

    public static class NavigationExtensions {
        public static Task<Page> PopAsyncDX(this INavigation navigation, bool animated = true) => navigation.PopAsync(animated);
    }
}

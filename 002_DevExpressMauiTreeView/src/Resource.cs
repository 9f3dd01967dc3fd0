/*
 * Android resource designer class exposed under the tree view namespace.
 */
namespace DevExpress.Maui.TreeView {
    public class Resource : _Microsoft.Android.Resource.Designer.Resource {
        public Resource() {
        }
    }
}

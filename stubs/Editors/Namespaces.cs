// Stands in for the vendor's Editors assembly: its Internal namespace, which the scheduler imports without using a type from it.
namespace DevExpress.Maui.Editors.Internal {
    static class NamespacePlaceholder { }
}

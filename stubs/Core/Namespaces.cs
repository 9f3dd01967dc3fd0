// Stands in for the vendor's Core assembly: namespaces the parts import without using a type from them, and the
// colour class one file only names as an alias target.
namespace DevExpress.Maui.Core {
    /// <summary>Holder of MAUI's control colours; only named as a using-alias target by the scheduler.</summary>
    public static class MauiControlsColors {
    }
}
namespace DevExpress.Maui.Core.Internal.Native {
    static class NamespacePlaceholder { }
}
namespace DevExpress.Internal {
    static class NamespacePlaceholder { }
}
namespace DevExpress.Data.Utils {
    static class NamespacePlaceholder { }
}

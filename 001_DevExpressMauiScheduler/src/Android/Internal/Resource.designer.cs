// The scheduler's Android resource class as the Android resource designer gives it; its ids come from the
// designer base, where Resource.Id.logicalIndex is the tag key under which item views carry their logical index.
namespace DevExpress.Maui.Scheduler {
    public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
    }
}

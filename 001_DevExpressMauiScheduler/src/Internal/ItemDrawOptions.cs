/*
 * Common base type for all draw options; it declares no members itself.
 */
namespace DevExpress.Maui.Scheduler.Internal {
    public abstract class ItemDrawOptions : NotifyPropertyChangedBase {
    }
}

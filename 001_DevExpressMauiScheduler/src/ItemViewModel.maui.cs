/*
 * Gives the scheduler item view models a shared, change-notifying abstract base.
 */
using DevExpress.Data;
using DevExpress.Maui.Core;
namespace DevExpress.Maui.Scheduler {
    public abstract class ItemViewModel : Internal.NotifyPropertyChangedBase {
        protected ItemViewModel() { }
    }
}

/*
 * Maps every logical index to element 0 of ViewInfos and ViewModels, so all views share one info
 * and one model; both lists must be non-empty.
 */
namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class SingleItemCustomViewProviderContainer : CustomViewProviderContainer
    {
        protected override object GetViewInfo(int logicalIndex)
        {
            return ViewInfos[0];
        }

        protected override object GetViewModel(int logicalIndex)
        {
            return ViewModels[0];
        }
    }
}

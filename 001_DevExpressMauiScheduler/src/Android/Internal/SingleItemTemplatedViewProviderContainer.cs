/*
 * Resolves every logical index to ViewInfos[0], which then serves as the view model of each
 * templated view.
 */
namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class SingleItemTemplatedViewProviderContainer : TemplatedViewProviderContainer
    {
        protected override object GetViewModel(int logicalIndex)
        {
            return ViewInfos[0];
        }
    }
}

/*
 * Base handler that links a MAUI scheduler view to its native DevExpress view. After the base
 * connect it calls InitializeNativeView with the MAUI element, so subclasses can set up the native
 * view. After the base disconnect it makes the native view release its resources.
 */
using Android.Views;
using DevExpress.Android.Scheduler.Views;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public abstract class SchedulerViewHandler<TView, TNativeView> : DXViewHandler<TView, TNativeView>
        where TView : ViewBase
            where TNativeView : global::DevExpress.Android.Scheduler.Views.ViewBase
    {
        public abstract void InitializeNativeView(TView element);

        protected override void ConnectHandler(TNativeView nativeView)
        {
            base.ConnectHandler(nativeView);
            InitializeNativeView(Element);
        }

        protected override void DisconnectHandler(TNativeView nativeView)
        {
            base.DisconnectHandler(nativeView);
            nativeView.ReleaseResources();
        }
    }
}

/*
 * Binds a Java loader that accepts requests for new views from a view-provider container, cancels
 * requests tied to a ManagedLayoutViewGroup, and can recycle itself. IViewProviderContainer
 * exposes one of these through its ViewLoader property.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using DevExpress.Android.Scheduler.Panels;

namespace DevExpress.Android.Scheduler.Providers {
	[Register("com/devexpress/scheduler/providers/ViewLoader", "", "DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker")]
	public interface IViewLoader : global::Android.Runtime.IJavaObject {

		[Register ("cancelRequestedViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler:DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker, GarleDor.a")]
		void CancelRequestedViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup p0);

		[Register ("recycle", "()V", "GetRecycleHandler:DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker, GarleDor.a")]
		void Recycle ();

		/// <summary>
		/// In "(Lcom/.../ViewProviderContainer;I)V" the container comes first and an int second.
		/// The managed side sees the container as IViewProviderContainer.
		/// </summary>
		[Register ("requestNewView", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", "GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler:DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker, GarleDor.a")]
		void RequestNewView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer p0, int p1);

	}
}

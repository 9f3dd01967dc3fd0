/*
 * Binds a Java listener that receives tap, double-tap and long-press gestures. Each arrives as a
 * SchedulerHitInfo and returns nothing. Both the day and month interop interfaces extend this one,
 * so their implementers must handle all three gestures.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using DevExpress.Android.Scheduler.Views.Hittesting;

namespace DevExpress.Android.Scheduler.Views.Interop {
	/// <summary>
	/// Implementing this in a managed class lets Java call these methods. The call is dispatched
	/// through the handler named in each method's connector string.
	/// </summary>
	[Register("com/devexpress/scheduler/views/interop/NativeGestureListener", "", "DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerInvoker")]
	public interface INativeGestureListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The third Register argument, such as "GetDoubleTap_..._Handler:...Invoker", names the
		/// static method on the Invoker that supplies the native callback for this method.
		/// </summary>
		[Register ("doubleTap", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "GetDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler:DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerInvoker, GarleDor.a")]
		void DoubleTap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0);

		[Register ("longPress", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "GetLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler:DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerInvoker, GarleDor.a")]
		void LongPress (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0);

		[Register ("tap", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "GetTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler:DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerInvoker, GarleDor.a")]
		void Tap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0);

	}
}

/*
 * Binds the Java callback interface for a day view. It inherits idle and tap, double-tap and
 * long-press callbacks. It adds a notification carrying a double and a request that returns
 * DayRequestedContainers for an int.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using DevExpress.Android.Scheduler.ViewInfos.Containers;

namespace DevExpress.Android.Scheduler.Views.Interop {
	[Register("com/devexpress/scheduler/views/interop/NativeDayViewBaseInterop", "", "DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInteropInvoker")]
	public interface INativeDayViewBaseInterop : global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener {

		/// <summary>
		/// "(D)V" means Java passes a primitive double and expects no result.
		/// </summary>
		[Register ("dayViewTopRowIndexChanged", "(D)V", "GetDayViewTopRowIndexChanged_DHandler:DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInteropInvoker, GarleDor.a")]
		void DayViewTopRowIndexChanged (double p0);

		/// <summary>
		/// Java passes an int and expects a DayRequestedContainers object back.
		/// </summary>
		[Register ("requestContainers", "(I)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;", "GetRequestContainers_IHandler:DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInteropInvoker, GarleDor.a")]
		global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers RequestContainers (int p0);

	}
}

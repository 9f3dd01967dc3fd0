/*
 * Binds the Java callback interface for a month view. It inherits idle and gesture callbacks. It
 * adds a reset request, a request for WeekRequestedContainers by int, and a viewport update that
 * takes a double and returns week container view infos.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using DevExpress.Android.Scheduler.ViewInfos.Containers;

namespace DevExpress.Android.Scheduler.Views.Interop {
	[Register("com/devexpress/scheduler/views/interop/NativeMonthViewInterop", "", "DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInteropInvoker")]
	public interface INativeMonthViewInterop : global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener {

		[Register ("requestReset", "()V", "GetRequestResetHandler:DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInteropInvoker, GarleDor.a")]
		void RequestReset ();

		/// <summary>
		/// Java passes an int and expects a WeekRequestedContainers object back.
		/// </summary>
		[Register ("requestWeekContainers", "(I)Lcom/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers;", "GetRequestWeekContainers_IHandler:DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInteropInvoker, GarleDor.a")]
		global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers RequestWeekContainers (int p0);

		/// <summary>
		/// Java declares java.util.ArrayList as the return type, while the managed signature
		/// exposes a typed IList of WeekContainerViewInfo, so the binding converts between them.
		/// </summary>
		[Register ("updateAppointmentViewPort", "(D)Ljava/util/ArrayList;", "GetUpdateAppointmentViewPort_DHandler:DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInteropInvoker, GarleDor.a")]
		global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> UpdateAppointmentViewPort (double p0);

	}
}

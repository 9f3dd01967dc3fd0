/*
 * Wraps a Java object that implements the day-view interop interface, so managed code can call it
 * and Java can call back into it. Each outgoing call names its Java method by a name-and-signature
 * string. It invokes that method as abstract through the one static peer-members table declared at
 * the end of the class. For incoming calls, a Get...Handler method builds its delegate on first
 * request and caches it in a static field. The matching n_ method then resolves the managed object
 * behind the Java this reference and forwards the arguments to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Interop {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/interop/NativeDayViewBaseInterop", DoNotGenerateAcw=true)]
	internal class INativeDayViewBaseInteropInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInterop {

		/// <summary>
		/// JNI class handle of the wrapped Java interface, read from the shared peer-members table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance method lookup made by this wrapper goes through this table, so its Java
		/// type name must match the wrapped interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop; }
		}

		/// <summary>
		/// Reports the same class handle as java_class_ref; ThresholdType below reports the managed
		/// type the table was built for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this object takes ownership of
		/// it or only borrows it.
		/// </summary>
		public INativeDayViewBaseInteropInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_dayViewTopRowIndexChanged_DayViewTopRowIndexChanged_D_V;
		/// <summary>
		/// Builds the delegate once and hands back the same cached one on every later request.
		/// </summary>
		static Delegate GetDayViewTopRowIndexChanged_DHandler ()
		{
			if (cb_dayViewTopRowIndexChanged_DayViewTopRowIndexChanged_D_V == null)
				cb_dayViewTopRowIndexChanged_DayViewTopRowIndexChanged_D_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_DayViewTopRowIndexChanged_D);
			return cb_dayViewTopRowIndexChanged_DayViewTopRowIndexChanged_D_V;
		}

		static void n_DayViewTopRowIndexChanged_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// DoNotTransfer because the Java this reference is borrowed from the JNI call and
			// stays owned by the caller; the double passes through unchanged.
			global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInterop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DayViewTopRowIndexChanged (p0);
		}

		static Delegate cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_;
		static Delegate GetRequestContainers_IHandler ()
		{
			if (cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_ == null)
				cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RequestContainers_I);
			return cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_;
		}

		static IntPtr n_RequestContainers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The managed result is turned into a new local JNI reference, which becomes the Java
			// return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInterop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestContainers (p0));
		}

		// The Java interface extends NativeIdleProvider and NativeGestureListener, so a Java
		// implementation wrapped here also answers these calls.
		public unsafe void Idle ()
		{
			// idle takes no arguments, so no argument array is built and null is passed in its
			// place.
			_members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.InstanceMethods.InvokeAbstractVoidMethod ("idle.()V", this, null);
		}

		public unsafe void Tap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0) => InvokeGesture ("tap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", p0);

		public unsafe void DoubleTap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0) => InvokeGesture ("doubleTap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", p0);

		public unsafe void LongPress (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0) => InvokeGesture ("longPress.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", p0);

		/// <summary>
		/// Shared body of Tap, DoubleTap and LongPress, which differ only in the method id. The
		/// single slot holds the hit info's Java handle, or a zero handle (Java null) when p0 is
		/// null. Only the raw handle is stored, so GC.KeepAlive in finally keeps p0 reachable until
		/// the Java call returns, even if it throws.
		/// </summary>
		unsafe void InvokeGesture (string __id, global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe void DayViewTopRowIndexChanged (double p0)
		{
			const string __id = "dayViewTopRowIndexChanged.(D)V";
			// A double is copied by value into the slot, so there is no managed object to keep
			// alive here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers RequestContainers (int p0)
		{
			const string __id = "requestContainers.(I)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java method returns a local reference; TransferLocalRef hands it to the returned
			// wrapper, which then owns it, and a Java null gives null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Peer-members table for the wrapped Java interface; every method id string above is
		/// looked up on it.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_scheduler_views_interop_NativeDayViewBaseInterop = new XAPeerMembers ("com/devexpress/scheduler/views/interop/NativeDayViewBaseInterop", typeof (INativeDayViewBaseInteropInvoker));
	}
}

/*
 * Lets managed code call, through the managed INativeMonthViewInterop interface, a Java object
 * that implements NativeMonthViewInterop, and lets Java call a managed implementation of it.
 * Outgoing calls marshal arguments into JniArgumentValue buffers and invoke the abstract Java
 * method by its "name.signature" id. The static n_ functions receive incoming Java calls, look up
 * the managed object for the Java reference and forward to it, and the cb_ fields cache each
 * callback delegate. The three gesture methods share one helper that marshals a SchedulerHitInfo
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Interop
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.views.interop']/interface[@name='NativeMonthViewInterop']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/interop/NativeMonthViewInterop", DoNotGenerateAcw=true)]
	internal class INativeMonthViewInteropInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInterop {

		/// <summary>
		/// Cached so the delegate behind the native callback stays reachable for as long as Java
		/// may call it.
		/// </summary>
		static Delegate? cb_requestReset;
#pragma warning disable 0169
		static Delegate GetRequestResetHandler ()
		{
			if (cb_requestReset is null)
				cb_requestReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestReset);
			return cb_requestReset;
		}

		static void n_RequestReset (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind native__this without taking over the JNI frame's
			// reference, then forwards the call.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInterop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestReset ();
		}
#pragma warning restore 0169

		static Delegate? cb_requestWeekContainers_I;
#pragma warning disable 0169
		static Delegate GetRequestWeekContainers_IHandler ()
		{
			if (cb_requestWeekContainers_I is null)
				cb_requestWeekContainers_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RequestWeekContainers_I);
			return cb_requestWeekContainers_I;
		}

		static IntPtr n_RequestWeekContainers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInterop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.RequestWeekContainers (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_updateAppointmentViewPort_D;
#pragma warning disable 0169
		static Delegate GetUpdateAppointmentViewPort_DHandler ()
		{
			if (cb_updateAppointmentViewPort_D is null)
				cb_updateAppointmentViewPort_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_UpdateAppointmentViewPort_D);
			return cb_updateAppointmentViewPort_D;
		}

		static IntPtr n_UpdateAppointmentViewPort_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInterop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list handle, because the Java method returns
			// java.util.ArrayList.
			return JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>.ToLocalJniHandle (__this.UpdateAppointmentViewPort (p0));
		}
#pragma warning restore 0169

		// The Java interface extends NativeIdleProvider and NativeGestureListener, so a Java
		// implementation wrapped here also answers these calls.
		public unsafe void Idle ()
		{
			// Interface methods are invoked through the abstract path, which dispatches virtually,
			// so the Java object's own implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("idle.()V", this, null);
		}

		public unsafe void Tap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0) => InvokeGesture ("tap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", p0);

		public unsafe void DoubleTap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0) => InvokeGesture ("doubleTap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", p0);

		public unsafe void LongPress (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0) => InvokeGesture ("longPress.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", p0);

		/// <summary>
		/// Tap, DoubleTap and LongPress differ only in the method id, so this helper marshals the
		/// hit info for all three; a null p0 reaches Java as null.
		/// </summary>
		unsafe void InvokeGesture (string __id, global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe void RequestReset ()
		{
			const string __id = "requestReset.()V";

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers RequestWeekContainers (int p0)
		{
			const string __id = "requestWeekContainers.(I)Lcom/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java result is returned as a local reference, and the wrapper below takes
			// ownership of it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		public unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> UpdateAppointmentViewPort (double p0)
		{
			const string __id = "updateAppointmentViewPort.(D)Ljava/util/ArrayList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned java.util.ArrayList as an IList of WeekContainerViewInfo and
			// takes over the local reference from the call.
			return global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that implements the interface.
		/// </summary>
		public INativeMonthViewInteropInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Bound to the Java interface name, with the invoker as its managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/interop/NativeMonthViewInterop", typeof (INativeMonthViewInteropInvoker));
	}
}

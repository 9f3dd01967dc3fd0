/*
 * Wraps a Java object that implements the gesture-listener interface, in both directions. Managed
 * calls to Tap, DoubleTap and LongPress pass the hit info's Java handle to the Java method of the
 * same name. They do this through the static peer-members table at the end of the class. Java
 * calls come in through the n_ methods, each reached via a delegate that its Get...Handler method
 * creates once and caches in a static field. An n_ method resolves both the target and the hit
 * info from their raw handles and calls the managed interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Interop {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/interop/NativeGestureListener", DoNotGenerateAcw=true)]
	internal class INativeGestureListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener {

		/// <summary>
		/// JNI class handle of the Java interface, taken from the shared peer-members table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_scheduler_views_interop_NativeGestureListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_scheduler_views_interop_NativeGestureListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_scheduler_views_interop_NativeGestureListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_scheduler_views_interop_NativeGestureListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference.
		/// </summary>
		public INativeGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_doubleTap_DoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one on every later
		/// request; the long-press and tap handlers below follow the same pattern.
		/// </summary>
		static Delegate GetDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler ()
		{
			if (cb_doubleTap_DoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V == null)
				cb_doubleTap_DoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_);
			return cb_doubleTap_DoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		}

		/// <summary>
		/// Entry point for Java's doubleTap: jnienv and native__this come from the JNI call, and
		/// native_p0 is the hit info reference.
		/// </summary>
		static void n_DoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references are borrowed from the Java caller, hence DoNotTransfer: the wrappers
			// neither take them over nor free them.
			global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0, meaning Java passed null, yields a null p0 that is forwarded as
			// is.
			global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoubleTap (p0);
		}

		static Delegate cb_longPress_LongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		static Delegate GetLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler ()
		{
			if (cb_longPress_LongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V == null)
				cb_longPress_LongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_);
			return cb_longPress_LongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		}

		/// <summary>
		/// Same steps as the double-tap entry point, forwarding to LongPress.
		/// </summary>
		static void n_LongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LongPress (p0);
		}

		static Delegate cb_tap_Tap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		static Delegate GetTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler ()
		{
			if (cb_tap_Tap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V == null)
				cb_tap_Tap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Tap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_);
			return cb_tap_Tap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		}

		/// <summary>
		/// Same steps again, forwarding to Tap.
		/// </summary>
		static void n_Tap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tap (p0);
		}

		/// <summary>
		/// Calls the Java doubleTap on the wrapped object; a null p0 is sent as a zero handle,
		/// which Java sees as null.
		/// </summary>
		public unsafe void DoubleTap (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			const string __id = "doubleTap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_com_devexpress_scheduler_views_interop_NativeGestureListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only p0's raw handle sits in the argument array, so p0 is kept reachable until
				// the Java call returns and its reference stays valid during the call. Because
				// this runs in finally, it holds even when the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same pattern as DoubleTap, targeting Java's longPress.
		/// </summary>
		public unsafe void LongPress (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			const string __id = "longPress.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_com_devexpress_scheduler_views_interop_NativeGestureListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same pattern, targeting Java's tap.
		/// </summary>
		public unsafe void Tap (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			const string __id = "tap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_com_devexpress_scheduler_views_interop_NativeGestureListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Peer-members table bound to the Java interface; the method ids above are looked up on it
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_scheduler_views_interop_NativeGestureListener = new XAPeerMembers ("com/devexpress/scheduler/views/interop/NativeGestureListener", typeof (INativeGestureListenerInvoker));
	}
}

/*
 * Wraps a Java object implementing the idle-provider interface. Idle invokes the Java idle method,
 * and n_Idle, reached through the delegate GetIdleHandler caches, routes a Java call to the
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Interop {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/interop/NativeIdleProvider", DoNotGenerateAcw=true)]
	internal class INativeIdleProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider {

		/// <summary>
		/// JNI class handle of the Java interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_scheduler_views_interop_NativeIdleProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_scheduler_views_interop_NativeIdleProvider; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_scheduler_views_interop_NativeIdleProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_scheduler_views_interop_NativeIdleProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this object takes it over.
		/// </summary>
		public INativeIdleProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached callback delegate; null until GetIdleHandler first runs, then reused.
		/// </summary>
		static Delegate cb_idle_Idle_V;
		static Delegate GetIdleHandler ()
		{
			if (cb_idle_Idle_V == null)
				cb_idle_Idle_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Idle);
			return cb_idle_Idle_V;
		}

		static void n_Idle (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference is borrowed from the JNI call, so DoNotTransfer leaves its
			// ownership with the caller.
			global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Idle ();
		}

		/// <summary>
		/// Calls the wrapped object's Java idle method; it takes no arguments, so the argument
		/// pointer is null and nothing needs to be kept alive.
		/// </summary>
		public unsafe void Idle ()
		{
			const string __id = "idle.()V";
			_members_com_devexpress_scheduler_views_interop_NativeIdleProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Peer-members table bound to the Java interface name; java_class_ref, the Threshold
		/// properties and Idle all read it.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_scheduler_views_interop_NativeIdleProvider = new XAPeerMembers ("com/devexpress/scheduler/views/interop/NativeIdleProvider", typeof (INativeIdleProviderInvoker));
	}
}

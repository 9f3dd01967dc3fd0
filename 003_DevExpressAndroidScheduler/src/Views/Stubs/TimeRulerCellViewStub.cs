/*
 * Managed wrapper for a Java view-stub class that derives from the stub base. Its constructors
 * create the Java object through JNI unless a handle is already set, and DefaultBackColor reads
 * its value from the Java getter. The registered handler pair GetGetDefaultBackColorHandler and
 * n_GetDefaultBackColor lets Java ask the managed object for that value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Stubs {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/stubs/TimeRulerCellViewStub", DoNotGenerateAcw=true)]
	public class TimeRulerCellViewStub : DevExpress.Android.Scheduler.Views.Stubs.SchedulerViewStubBase {
		/// <summary>
		/// Peer-members table for the Java class; every constructor and method call below looks up
		/// its target here by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/stubs/TimeRulerCellViewStub", typeof (TimeRulerCellViewStub));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one.
		/// </summary>
		protected TimeRulerCellViewStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeRulerCellViewStub (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A nonzero handle means the Java object already exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// The runtime type is passed so that a managed subclass gets an instance of its
				// own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				// The new local reference is handed to this object, which owns it from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has used its handle, even if
				// creation throws.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe TimeRulerCellViewStub (global::Android.Content.Context context, int backColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the one-argument constructor, with backColor passed as a Java int;
			// only context needs keeping alive.
			const string __id = "(Landroid/content/Context;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (backColor);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_getDefaultBackColor_GetDefaultBackColor_I;
		/// <summary>
		/// Named in the Register attribute on the getter below; creates the callback delegate once
		/// and then returns the cached one.
		/// </summary>
		static Delegate GetGetDefaultBackColorHandler ()
		{
			if (cb_getDefaultBackColor_GetDefaultBackColor_I == null)
				cb_getDefaultBackColor_GetDefaultBackColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultBackColor);
			return cb_getDefaultBackColor_GetDefaultBackColor_I;
		}

		static int n_GetDefaultBackColor (IntPtr jnienv, IntPtr native__this)
		{
			// Java's getDefaultBackColor lands here and is answered by the managed
			// DefaultBackColor of the object behind the borrowed this reference.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Stubs.TimeRulerCellViewStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultBackColor;
		}

		protected override unsafe int DefaultBackColor {
			[global::Android.Runtime.Register ("getDefaultBackColor", "()I", "GetGetDefaultBackColorHandler")]
			get {
				// Calls the Java getter as a virtual method with no arguments and returns its int
				// result.
				const string __id = "getDefaultBackColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}

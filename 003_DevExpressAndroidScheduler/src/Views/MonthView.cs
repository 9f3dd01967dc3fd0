/*
 * Wraps the Java month-view class, a subclass of the scheduler ViewBase, for use from .NET. The
 * public constructor has the Java object built with a Context and binds the handle to this
 * wrapper. SetNativeMonthViewInterop passes an interop object to the Java view, and
 * UpdateAppointmentLayout hands it an array of week containers. Both forward through the same
 * shared JniPeerMembers and keep their arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/MonthView", DoNotGenerateAcw=true)]
	public class MonthView : global::DevExpress.Android.Scheduler.Views.ViewBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/MonthView", typeof (MonthView));

		/// <summary>
		/// Declared new so that this type's own Java class hides the class_ref of the base wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		// over the reference.
		protected MonthView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MonthView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A Java-side construction may already have bound a peer to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type is passed so that construction also works for managed
				// subclasses.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Ownership of the returned local reference passes to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[Register ("setNativeMonthViewInterop", "(Lcom/devexpress/scheduler/views/interop/NativeMonthViewInterop;)V", "GetSetNativeMonthViewInterop_Lcom_devexpress_scheduler_views_interop_NativeMonthViewInterop_Handler")]
		public virtual unsafe void SetNativeMonthViewInterop (global::DevExpress.Android.Scheduler.Views.Interop.INativeMonthViewInterop nativeMonthViewInterop)
		{
			const string __id = "setNativeMonthViewInterop.(Lcom/devexpress/scheduler/views/interop/NativeMonthViewInterop;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its handle; null is sent as a
				// null Java reference.
				__args [0] = new JniArgumentValue ((nativeMonthViewInterop == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeMonthViewInterop).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (nativeMonthViewInterop);
			}
		}

		// Lays out the appointments of the given weeks again; the array is copied into a Java
		// array for the call.
		[Register ("updateAppointmentLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V", "GetUpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler")]
		public virtual unsafe void UpdateAppointmentLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[] containers)
		{
			const string __id = "updateAppointmentLayout.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V";
			// Copies the managed array into a new Java array so it can be passed as one JNI
			// argument.
			IntPtr native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_containers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// With a null array there is no Java array to copy back or delete.
				if (containers != null) {
					// After the call the Java array's elements are copied back into containers, so
					// element changes made on the Java side appear in the managed array; only then
					// is the local reference deleted.
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				GC.KeepAlive (containers);
			}
		}
	}
}

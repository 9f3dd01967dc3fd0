/*
 * Managed wrapper for a Java view loader that also implements IViewLoader. Its three methods
 * forward cancelling, recycling and view requests to the Java methods of the same names. Object
 * arguments are passed as JNI handles, and their wrappers are held alive in finally blocks until
 * the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers {
	/// <summary>
	/// Binds the type to its Java class; no Android callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/FrameTimeViewLoader", DoNotGenerateAcw=true)]
	public class FrameTimeViewLoader : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.IViewLoader {
		/// <summary>
		/// The peer-member table resolves the Java class and the methods called below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/FrameTimeViewLoader", typeof (FrameTimeViewLoader));

		internal static IntPtr class_ref {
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
		protected FrameTimeViewLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature takes a ManagedLayoutViewGroup and returns void.
		/// </summary>
		[Register ("cancelRequestedViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler")]
		public virtual unsafe void CancelRequestedViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel)
		{
			const string __id = "cancelRequestedViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null panel is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the panel's wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (panel);
			}
		}

		// Drops the queued requests and hands the loader back to the native cache.
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// No parameters, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Queues a view of the container for creation on a later frame.
		[Register ("requestNewView", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", "GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler")]
		public virtual unsafe void RequestNewView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer container, int logicalIndex)
		{
			const string __id = "requestNewView.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				// The logical index goes through as a plain int next to the container handle.
				__args [1] = new JniArgumentValue (logicalIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the container's wrapper reachable for the length of the call.
				global::System.GC.KeepAlive (container);
			}
		}
	}
}

/*
 * Wraps a Java view class as an Android View, so that it can be created and drawn from .NET. The
 * public constructor has the Java object built with a Context and binds the resulting handle to
 * this wrapper; the protected one wraps a Java object that already exists. DrawViewContent
 * forwards a Canvas to the Java method through a virtual call, so the drawViewContent that the
 * Java object's class defines is the one that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/ItemView", DoNotGenerateAcw=true)]
	public class ItemView : global::Android.Views.View {
		/// <summary>
		/// Every member of this wrapper uses this shared instance for class lookup and method
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/ItemView", typeof (ItemView));

		/// <summary>
		/// Declared new because the base View already has a class_ref for its own Java class.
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
		protected ItemView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java constructor takes a single android.content.Context.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ItemView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A subclass constructor or a Java-side construction may already have bound a peer.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed on as a null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() passes the runtime type, so construction also serves managed
				// subclasses of this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Draws the item's own content; CellView and AppointmentView override it.
		[Register ("drawViewContent", "(Landroid/graphics/Canvas;)V", "GetDrawViewContent_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawViewContent (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "drawViewContent.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Dispatches virtually through the Java object, so an override in its Java class
				// runs instead of the base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}
	}
}

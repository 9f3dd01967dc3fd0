/*
 * Binds a Java cell view class for managed code: it creates the Java object from an Android
 * Context and forwards content drawing to Java, while letting a managed subclass override that
 * drawing. The static peer-members object is shared by every member and supplies the Java class
 * handle, the managed peer type and cached method IDs. Drawing travels from managed to Java
 * through DrawViewContent, and from Java to managed through the static callback reached via the
 * cached handler delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='CellView']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/CellView", DoNotGenerateAcw=true)]
	public class CellView : global::DevExpress.Android.Scheduler.Views.ItemView {
		/// <summary>
		/// Hides the parent's class reference so lookups through CellView resolve to its own Java
		/// class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved with [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's members makes helpers that work through the instance use
			// CellView's Java class and method cache.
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
		/// Wraps an existing Java object instead of creating one; used when a Java reference must
		/// be surfaced as a CellView.
		/// </summary>
		protected CellView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and read by all members below; it keeps constructor and method IDs
		/// after their first lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/views/CellView", typeof (CellView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='CellView']/constructor[@name='CellView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CellView (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null JNI reference, so the Java constructor is called with null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which then holds
				// it for the object's lifetime.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the matching Java constructor on the object made above; the order start,
				// set handle, finish must be kept.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V;

		static Delegate GetDrawViewContent_Landroid_graphics_Canvas_Handler ()
		{
			// The first request builds the delegate to n_DrawViewContent; later requests return
			// the cached one.
			if (cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V == null)
				cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawViewContent_Landroid_graphics_Canvas_);
			return cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V;
		}

		static void n_DrawViewContent_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::DevExpress.Android.Scheduler.Views.CellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.CellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The canvas wrapper does not take ownership of Java's reference; a null native_canvas
			// gives a null canvas.
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DrawViewContent (
canvas);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='CellView']/method[@name='drawViewContent' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register ("drawViewContent", "(Landroid/graphics/Canvas;)V", "GetDrawViewContent_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void DrawViewContent (global::Android.Graphics.Canvas canvas)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Calls the Java drawViewContent found by name and signature, passing the canvas
				// handle or a null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawViewContent.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				// Keeps the canvas reachable until the Java call has returned.
				global::System.GC.KeepAlive (canvas);
			}
		}

	}
}

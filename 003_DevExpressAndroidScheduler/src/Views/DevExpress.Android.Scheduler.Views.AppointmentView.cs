/*
 * Binds a Java view class so managed code can build it from an Android Context and have Java draw
 * its content, while a managed subclass can override that drawing. One static peer-members object
 * holds the Java class and the cached method lookups, and every property and call here reads from
 * it. Java reaches a managed override through a cached delegate handed out by the handler getter,
 * and managed calls reach Java through the peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='AppointmentView']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/AppointmentView", DoNotGenerateAcw=true)]
	public class AppointmentView : global::DevExpress.Android.Scheduler.Views.ItemView {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved with [Register]")]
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
		/// The runtime uses this to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes over the given JNI reference.
		/// </summary>
		protected AppointmentView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/views/AppointmentView", typeof (AppointmentView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='AppointmentView']/constructor[@name='AppointmentView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppointmentView (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so the constructor returns
			// rather than making a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get its own Java counterpart
				// class instead of this one; the result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The handle has to be set before the Java constructor runs, so callbacks it makes
				// into overridden methods can find this instance.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper reachable until the JNI calls return, so its Java
				// reference stays valid.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V;

		/// <summary>
		/// Named in the Register attribute on DrawViewContent; the runtime asks for it when hooking
		/// a managed override to Java, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetDrawViewContent_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V == null)
				cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawViewContent_Landroid_graphics_Canvas_);
			return cb_drawViewContent_DrawViewContent_Landroid_graphics_Canvas__V;
		}

		static void n_DrawViewContent_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			// References coming from Java are borrowed, hence DoNotTransfer; the call below is
			// virtual, so a managed override runs, and canvas is null if Java passed null.
			global::DevExpress.Android.Scheduler.Views.AppointmentView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.AppointmentView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DrawViewContent (
canvas);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='AppointmentView']/method[@name='drawViewContent' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register ("drawViewContent", "(Landroid/graphics/Canvas;)V", "GetDrawViewContent_Landroid_graphics_Canvas_Handler")]
		protected override unsafe void DrawViewContent (global::Android.Graphics.Canvas canvas)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Looks up drawViewContent by name and signature in this type's members and calls
				// it with the canvas handle, or a null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawViewContent.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				// Holds the canvas wrapper alive until the Java call returns so its handle is not
				// released mid-call.
				global::System.GC.KeepAlive (canvas);
			}
		}

	}
}

/*
 * Gives .NET code static access to Java drawing helpers: building Paint and TextPaint objects,
 * drawing a rectangle on a Canvas, and drawing text into a Rect, which yields a Rectangle. Each
 * helper packs its arguments into JniArgumentValue slots, passing object wrappers as their JNI
 * handles and null as a zero handle. It then calls the Java static method found by name and
 * signature through _members and wraps any returned object. The class is sealed and its helpers
 * are static, so there are no Java-to-managed callbacks and the Register attributes name no
 * handler.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace DevExpress.Android.Scheduler.Helpers {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']"
		[global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/PaintHelper", DoNotGenerateAcw=true)]
		public sealed class PaintHelper : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the Java class. Its StaticMethods part resolves and caches the
			/// static method IDs that the helpers below call.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/helpers/PaintHelper", typeof (PaintHelper));

			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java instance for the runtime. It is internal, not protected,
			/// because a sealed class has no subclasses that could call it.
			/// </summary>
			internal PaintHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']/constructor[@name='PaintHelper' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PaintHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When the runtime has already set the handle for a Java-created instance, no new
				// Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					// Creates the Java instance, hands its local reference to this wrapper, and
					// then runs the no-argument Java constructor.
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']/method[@name='createPaint' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("createPaint", "(I)Landroid/graphics/Paint;", "")]
			public static unsafe global::Android.Graphics.Paint? CreatePaint (int color)
			{
				const string __id = "createPaint.(I)Landroid/graphics/Paint;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The color int is passed by value in the only argument slot.
				__args [0] = new JniArgumentValue (color);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the Paint wrapper with
				// TransferLocalRef, so the wrapper owns it. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']/method[@name='createTextPaint' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
			[global::Android.Runtime.Register ("createTextPaint", "(Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Landroid/text/TextPaint;", "")]
			public static unsafe global::Android.Text.TextPaint? CreateTextPaint (global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo? viewInfo)
			{
				const string __id = "createTextPaint.(Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Landroid/text/TextPaint;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null viewInfo is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue (viewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Text.TextPaint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps viewInfo alive until the call ends, because only its raw handle was
					// placed in the argument slot.
					GC.KeepAlive (viewInfo);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']/method[@name='drawRectangle' and count(parameter)=6 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Paint'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
			[global::Android.Runtime.Register ("drawRectangle", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIII)V", "")]
			public static unsafe void DrawRectangle (global::Android.Graphics.Canvas? canvas, global::Android.Graphics.Paint? paint, int left, int top, int width, int height)
			{
				const string __id = "drawRectangle.(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIII)V";
				try {
					// Six slots in parameter order: the canvas and paint handles first, then left,
					// top, width and height as plain ints.
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue (paint == null ? IntPtr.Zero : ((global::Java.Lang.Object) paint).Handle);
					__args [2] = new JniArgumentValue (left);
					__args [3] = new JniArgumentValue (top);
					__args [4] = new JniArgumentValue (width);
					__args [5] = new JniArgumentValue (height);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Both wrappers stay reachable until the Java call returns, because the
					// argument slots hold only their raw handles.
					GC.KeepAlive (canvas);
					GC.KeepAlive (paint);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']/method[@name='drawText' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
			[global::Android.Runtime.Register ("drawText", "(Landroid/graphics/Canvas;Landroid/text/TextPaint;Landroid/graphics/Rect;Ljava/lang/String;I)Lcom/devexpress/scheduler/helpers/Rectangle;", "")]
			public static unsafe global::DevExpress.Android.Scheduler.Helpers.Rectangle? DrawText (global::Android.Graphics.Canvas? canvas, global::Android.Text.TextPaint? textPainter, global::Android.Graphics.Rect? availableTextArea, string? text, int maxTextWidth)
			{
				const string __id = "drawText.(Landroid/graphics/Canvas;Landroid/text/TextPaint;Landroid/graphics/Rect;Ljava/lang/String;I)Lcom/devexpress/scheduler/helpers/Rectangle;";
				// NewString creates a Java string local reference, or a zero handle for null text.
				// The finally block deletes it whether or not the call throws.
				IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue (textPainter == null ? IntPtr.Zero : ((global::Java.Lang.Object) textPainter).Handle);
					__args [2] = new JniArgumentValue (availableTextArea == null ? IntPtr.Zero : ((global::Java.Lang.Object) availableTextArea).Handle);
					__args [3] = new JniArgumentValue (native_text);
					__args [4] = new JniArgumentValue (maxTextWidth);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result is wrapped as a Rectangle that owns the local reference, or is
					// null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					// KeepAlive on each wrapper stops it, and so its Java peer, from being
					// collected while only its raw handle is in use.
					GC.KeepAlive (canvas);
					GC.KeepAlive (textPainter);
					GC.KeepAlive (availableTextArea);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='PaintHelper']/method[@name='drawText' and count(parameter)=6 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='android.text.Layout.Alignment']]"
			[global::Android.Runtime.Register ("drawText", "(Landroid/graphics/Canvas;Landroid/text/TextPaint;Landroid/graphics/Rect;Ljava/lang/String;ILandroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Rectangle;", "")]
			public static unsafe global::DevExpress.Android.Scheduler.Helpers.Rectangle? DrawText (global::Android.Graphics.Canvas? canvas, global::Android.Text.TextPaint? textPainter, global::Android.Graphics.Rect? availableTextArea, string? text, int maxTextWidth, global::Android.Text.Layout.Alignment? alignment)
			{
				const string __id = "drawText.(Landroid/graphics/Canvas;Landroid/text/TextPaint;Landroid/graphics/Rect;Ljava/lang/String;ILandroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Rectangle;";
				// Same steps as the five-argument overload, including the string created here and
				// deleted in finally.
				IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
					__args [1] = new JniArgumentValue (textPainter == null ? IntPtr.Zero : ((global::Java.Lang.Object) textPainter).Handle);
					__args [2] = new JniArgumentValue (availableTextArea == null ? IntPtr.Zero : ((global::Java.Lang.Object) availableTextArea).Handle);
					__args [3] = new JniArgumentValue (native_text);
					__args [4] = new JniArgumentValue (maxTextWidth);
					// alignment is a Java enum object, so it is passed by handle like the other
					// wrappers. A null alignment sends a zero handle.
					__args [5] = new JniArgumentValue (alignment == null ? IntPtr.Zero : ((global::Java.Lang.Object) alignment).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					GC.KeepAlive (canvas);
					GC.KeepAlive (textPainter);
					GC.KeepAlive (availableTextArea);
					// alignment also has to stay alive, because only its handle went into the
					// sixth slot.
					GC.KeepAlive (alignment);
				}
			}

		}
	}

#pragma warning restore 1591

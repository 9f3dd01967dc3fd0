/*
 * Exposes the static text-measuring methods of a Java helper class to C# by calling them through
 * JNI. Each MeasureString, MeasureText and MeasureTextExact overload works the same way. It turns
 * the managed string into a Java local reference and packs it, the paint handle, any integers and
 * the alignment handle into a stack-allocated argument array. It then invokes the static Java
 * method whose name and signature match, and wraps the returned Java object as a managed Size.
 * Every call, plus the class handle and threshold properties, goes through the single static
 * _members table that binds this type to its Java class name.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Scheduler.Helpers {
	/// <java-name>com/devexpress/scheduler/helpers/TextHelper</java-name>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/TextHelper", DoNotGenerateAcw=true)]
	public class TextHelper : global::Java.Lang.Object {
		/// <summary>
		/// Reads the raw JNI class handle from _members each time it is accessed, so it always
		/// refers to the same Java class the methods below call into.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the shared static member table, the same one every
		/// method in this class uses. The attributes hide it from the debugger and from editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class handle and managed
		/// type to the base class. Both come from _members, so they cannot disagree with the class
		/// the calls target.
		/// </summary>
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
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected TextHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type. The Java class name here must stay identical to the one in the
		/// Register attribute, so that registration and every JNI lookup refer to the same Java
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/helpers/TextHelper", typeof (TextHelper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/constructor[@name='TextHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero handle here means a Java peer was
			// already attached during base construction. Returning prevents a second Java object
			// from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The array is zero length because the "()V" constructor signature takes no arguments.
			// It is still passed so that the start and finish calls receive the same argument
			// pointer.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Passes the runtime type rather than typeof(TextHelper), so a managed subclass goes
			// through the same creation path with its own type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), __args);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on the object now attached. TransferLocalRef makes this wrapper responsible for the
			// returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/method[@name='measureString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.TextPaint']]"
		[global::Android.Runtime.Register ("measureString", "(Ljava/lang/String;Landroid/text/TextPaint;)Lcom/devexpress/scheduler/helpers/Size;", "")]
		public unsafe static global::DevExpress.Android.Scheduler.Helpers.Size MeasureString (string? text, global::Android.Text.TextPaint? textPaint)
		{
			// Creates a Java string as a JNI local reference. The finally block frees it whether
			// the call returns or throws, so local references do not pile up across repeated
			// measurements.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				// A null paint is sent as IntPtr.Zero, which Java receives as null; nothing here
				// checks for it, so handling is left to the Java method.
				__args [1] = new global::Java.Interop.JniArgumentValue ((textPaint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textPaint).Handle);
				// The lookup key is the method name plus its JNI descriptor. That descriptor is
				// the only thing telling these overloads apart, so it must match the Register
				// attribute exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureString.(Ljava/lang/String;Landroid/text/TextPaint;)Lcom/devexpress/scheduler/helpers/Size;", __args);
				// Takes ownership of the local reference returned by Java and wraps it as a
				// managed Size.
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the string reference is deleted, KeepAlive keeps the paint wrapper
				// reachable until the call has finished. Without it, the collector could release
				// the Java handle while Java is still using it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (textPaint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/method[@name='measureString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='android.text.Layout.Alignment']]"
		[global::Android.Runtime.Register ("measureString", "(Ljava/lang/String;Landroid/text/TextPaint;Landroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Size;", "")]
		public unsafe static global::DevExpress.Android.Scheduler.Helpers.Size MeasureString (string? text, global::Android.Text.TextPaint? textPaint, global::Android.Text.Layout.Alignment? alignment)
		{
			// Same sequence as the two-argument overload, with the alignment enum added as a third
			// object argument.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [1] = new global::Java.Interop.JniArgumentValue ((textPaint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textPaint).Handle);
				// The alignment is a Java enum object, so it is passed by handle like the paint,
				// and null becomes a Java null.
				__args [2] = new global::Java.Interop.JniArgumentValue ((alignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alignment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureString.(Ljava/lang/String;Landroid/text/TextPaint;Landroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Size;", __args);
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (textPaint);
				// The alignment wrapper must also stay alive until after the call, for the same
				// reason as the paint.
				global::System.GC.KeepAlive (alignment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/method[@name='measureString' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.text.Layout.Alignment']]"
		[global::Android.Runtime.Register ("measureString", "(Ljava/lang/String;Landroid/text/TextPaint;IILandroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Size;", "")]
		public unsafe static global::DevExpress.Android.Scheduler.Helpers.Size MeasureString (string? text, global::Android.Text.TextPaint? textPaint, int availableWidth, int availableHeight, global::Android.Text.Layout.Alignment? alignment)
		{
			// This overload adds the available width and height as two int arguments between the
			// paint and the alignment, matching the "IIL" part of its descriptor.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [1] = new global::Java.Interop.JniArgumentValue ((textPaint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textPaint).Handle);
				// The slot order must follow the descriptor: slot 2 is the width and slot 3 the
				// height. Both are plain ints, so swapping them would compile and run but measure
				// against the wrong bounds.
				__args [2] = new global::Java.Interop.JniArgumentValue (availableWidth);
				__args [3] = new global::Java.Interop.JniArgumentValue (availableHeight);
				__args [4] = new global::Java.Interop.JniArgumentValue ((alignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alignment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureString.(Ljava/lang/String;Landroid/text/TextPaint;IILandroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Size;", __args);
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (textPaint);
				global::System.GC.KeepAlive (alignment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/method[@name='measureText' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("measureText", "(Ljava/lang/String;Landroid/text/TextPaint;I)Lcom/devexpress/scheduler/helpers/Size;", "")]
		public unsafe static global::DevExpress.Android.Scheduler.Helpers.Size MeasureText (string? text, global::Android.Text.TextPaint? textPainter, int availableWidth)
		{
			// Calls the Java measureText method rather than measureString, with only the available
			// width as a bound and no alignment. The paint parameter is named textPainter here.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [1] = new global::Java.Interop.JniArgumentValue ((textPainter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textPainter).Handle);
				// The width is passed by value as a JNI int. No range check happens on this side,
				// so zero or negative values reach Java unchanged.
				__args [2] = new global::Java.Interop.JniArgumentValue (availableWidth);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureText.(Ljava/lang/String;Landroid/text/TextPaint;I)Lcom/devexpress/scheduler/helpers/Size;", __args);
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (textPainter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/method[@name='measureText' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='int'] and parameter[4][@type='android.text.Layout.Alignment']]"
		[global::Android.Runtime.Register ("measureText", "(Ljava/lang/String;Landroid/text/TextPaint;ILandroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Size;", "")]
		public unsafe static global::DevExpress.Android.Scheduler.Helpers.Size MeasureText (string? text, global::Android.Text.TextPaint? textPainter, int availableWidth, global::Android.Text.Layout.Alignment? alignment)
		{
			// The measureText variant that also passes an alignment, packed in four slots in
			// descriptor order: string, paint, width, alignment.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [1] = new global::Java.Interop.JniArgumentValue ((textPainter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textPainter).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (availableWidth);
				__args [3] = new global::Java.Interop.JniArgumentValue ((alignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alignment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureText.(Ljava/lang/String;Landroid/text/TextPaint;ILandroid/text/Layout$Alignment;)Lcom/devexpress/scheduler/helpers/Size;", __args);
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (textPainter);
				// Both object wrappers are kept alive past the JNI call, for the same reason as in
				// the other overloads.
				global::System.GC.KeepAlive (alignment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='TextHelper']/method[@name='measureTextExact' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.TextPaint'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("measureTextExact", "(Ljava/lang/String;Landroid/text/TextPaint;I)Lcom/devexpress/scheduler/helpers/Size;", "")]
		public unsafe static global::DevExpress.Android.Scheduler.Helpers.Size MeasureTextExact (string? text, global::Android.Text.TextPaint? textPainter, int availableWidth)
		{
			// Calls the Java measureTextExact method with the same three arguments as the
			// three-argument MeasureText. Only the Java method invoked differs between the two.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [1] = new global::Java.Interop.JniArgumentValue ((textPainter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textPainter).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (availableWidth);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureTextExact.(Ljava/lang/String;Landroid/text/TextPaint;I)Lcom/devexpress/scheduler/helpers/Size;", __args);
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup matches the other overloads: free the string reference, then keep the
				// paint wrapper alive until the call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (textPainter);
			}
		}
	}
}

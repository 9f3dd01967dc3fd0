/*
 * Binds an abstract Java cell view that shows a day number, giving managed code access to its
 * text, paints, desired text size and radius values. Each value comes in a pair: a protected
 * virtual member that calls the Java method through the shared static peer members, and a static
 * callback, reached through a lazily cached delegate, that Java uses to call a managed override.
 * Values coming from Java are turned into managed strings or wrappers that take over the returned
 * local reference; values going to Java become new local references. Because the class is
 * abstract, its Context constructor only runs from a subclass constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/DayNumberCellView", DoNotGenerateAcw=true)]
	public abstract class DayNumberCellView : global::DevExpress.Android.Scheduler.Views.CellView {
		/// <summary>
		/// Hides CellView's class reference so code in this type uses the day-number Java class.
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
			// Gives instance-based helpers this type's members rather than CellView's.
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
		/// Wraps a Java object that already exists; subclasses and the runtime pass the handle and
		/// its ownership through here.
		/// </summary>
		protected DayNumberCellView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member below; keeps the JNI IDs for this Java class once they are looked
		/// up.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/views/DayNumberCellView", typeof (DayNumberCellView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/constructor[@name='DayNumberCellView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe DayNumberCellView (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object exists already, so creating another would
			// leave this wrapper with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() here is always a concrete subclass, since this class is abstract, so
				// the Java object created is that subclass's counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Invokes the Java constructor taking a Context on the new object; the handle set
				// just above must already be in place.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The Context stays reachable until both JNI calls have returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getDayNumberText callback; stays null until its handler is first
		/// requested.
		/// </summary>
		static Delegate cb_getDayNumberText_GetDayNumberText_Ljava_lang_String_;

		/// <summary>
		/// The runtime calls this through the name in the Register attribute on DayNumberText when
		/// a managed subclass overrides it.
		/// </summary>
		static Delegate GetGetDayNumberTextHandler ()
		{
			if (cb_getDayNumberText_GetDayNumberText_Ljava_lang_String_ == null)
				cb_getDayNumberText_GetDayNumberText_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayNumberText);
			return cb_getDayNumberText_GetDayNumberText_Ljava_lang_String_;
		}

		static IntPtr n_GetDayNumberText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string and returns it to Java as a local
			// reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.DayNumberText);
		}

		protected virtual unsafe string DayNumberText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='getDayNumberText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDayNumberText", "()Ljava/lang/String;", "GetGetDayNumberTextHandler")]
			get {
				// Calls getDayNumberText on the Java side, copies the result into a .NET string
				// and releases the local reference; a null from Java yields null, as the ! only
				// silences the nullable warning.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDayNumberText.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		static Delegate cb_getDayNumberTextPaint_GetDayNumberTextPaint_Landroid_text_TextPaint_;

		static Delegate GetGetDayNumberTextPaintHandler ()
		{
			if (cb_getDayNumberTextPaint_GetDayNumberTextPaint_Landroid_text_TextPaint_ == null)
				cb_getDayNumberTextPaint_GetDayNumberTextPaint_Landroid_text_TextPaint_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayNumberTextPaint);
			return cb_getDayNumberTextPaint_GetDayNumberTextPaint_Landroid_text_TextPaint_;
		}

		static IntPtr n_GetDayNumberTextPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Java object behind the paint the managed
			// property returned.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DayNumberTextPaint);
		}

		protected virtual unsafe global::Android.Text.TextPaint DayNumberTextPaint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='getDayNumberTextPaint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDayNumberTextPaint", "()Landroid/text/TextPaint;", "GetGetDayNumberTextPaintHandler")]
			get {
				// The returned Java paint is wrapped as a TextPaint, and the wrapper takes over
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Text.TextPaint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDayNumberTextPaint.()Landroid/text/TextPaint;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		static Delegate cb_getDesiredDayNumberTextSize_GetDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_;

		static Delegate GetGetDesiredDayNumberTextSizeHandler ()
		{
			if (cb_getDesiredDayNumberTextSize_GetDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_ == null)
				cb_getDesiredDayNumberTextSize_GetDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesiredDayNumberTextSize);
			return cb_getDesiredDayNumberTextSize_GetDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_;
		}

		/// <summary>
		/// Java-side calls to getDesiredDayNumberTextSize land here and read the managed property,
		/// overridden or not.
		/// </summary>
		static IntPtr n_GetDesiredDayNumberTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands the Size back to Java as a local reference, the same route the paint getters
			// use.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DesiredDayNumberTextSize);
		}

		protected virtual unsafe global::DevExpress.Android.Scheduler.Helpers.Size DesiredDayNumberTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='getDesiredDayNumberTextSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDesiredDayNumberTextSize", "()Lcom/devexpress/scheduler/helpers/Size;", "GetGetDesiredDayNumberTextSizeHandler")]
			get {
				// Reads getDesiredDayNumberTextSize, a separate Java method from
				// calculateDesiredDayNumberTextSize below, so overriding one binding does not
				// change the other.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.Size> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDesiredDayNumberTextSize.()Lcom/devexpress/scheduler/helpers/Size;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		static Delegate cb_getRadius_GetRadius_I;

		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius_GetRadius_I == null)
				cb_getRadius_GetRadius_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRadius);
			return cb_getRadius_GetRadius_I;
		}

		static int n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Int results need no reference handling: the managed value goes back to Java as is.
			return __this.Radius;
		}

		protected virtual unsafe int Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='getRadius' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRadius", "()I", "GetGetRadiusHandler")]
			get {
				// Primitive return, so the int comes straight back from the Java call with no
				// wrapper or reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRadius.()I", this, null);
			}
		}
		
		static Delegate cb_getTodayBackgroundPaint_GetTodayBackgroundPaint_Landroid_graphics_Paint_;

		static Delegate GetGetTodayBackgroundPaintHandler ()
		{
			if (cb_getTodayBackgroundPaint_GetTodayBackgroundPaint_Landroid_graphics_Paint_ == null)
				cb_getTodayBackgroundPaint_GetTodayBackgroundPaint_Landroid_graphics_Paint_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTodayBackgroundPaint);
			return cb_getTodayBackgroundPaint_GetTodayBackgroundPaint_Landroid_graphics_Paint_;
		}

		static IntPtr n_GetTodayBackgroundPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the Paint to Java as a new local reference to its Java object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TodayBackgroundPaint);
		}

		protected virtual unsafe global::Android.Graphics.Paint TodayBackgroundPaint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='getTodayBackgroundPaint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTodayBackgroundPaint", "()Landroid/graphics/Paint;", "GetGetTodayBackgroundPaintHandler")]
			get {
				// Wraps the Java Paint and takes ownership of the local reference the call
				// returned.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTodayBackgroundPaint.()Landroid/graphics/Paint;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		static Delegate cb_calculateDesiredDayNumberTextSize_CalculateDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_;

		static Delegate GetCalculateDesiredDayNumberTextSizeHandler ()
		{
			if (cb_calculateDesiredDayNumberTextSize_CalculateDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_ == null)
				cb_calculateDesiredDayNumberTextSize_CalculateDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CalculateDesiredDayNumberTextSize);
			return cb_calculateDesiredDayNumberTextSize_CalculateDesiredDayNumberTextSize_Lcom_devexpress_scheduler_helpers_Size_;
		}

		static IntPtr n_CalculateDesiredDayNumberTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed CalculateDesiredDayNumberTextSize and returns its Size to Java as a
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CalculateDesiredDayNumberTextSize ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='calculateDesiredDayNumberTextSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calculateDesiredDayNumberTextSize", "()Lcom/devexpress/scheduler/helpers/Size;", "GetCalculateDesiredDayNumberTextSizeHandler")]
		protected virtual unsafe global::DevExpress.Android.Scheduler.Helpers.Size CalculateDesiredDayNumberTextSize ()
		{
			// Calls Java calculateDesiredDayNumberTextSize and wraps the returned Size, taking
			// over its local reference.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.Size> (_members.InstanceMethods.InvokeVirtualObjectMethod ("calculateDesiredDayNumberTextSize.()Lcom/devexpress/scheduler/helpers/Size;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_calculateExtraRadiusLength_CalculateExtraRadiusLength_I;

		static Delegate GetCalculateExtraRadiusLengthHandler ()
		{
			if (cb_calculateExtraRadiusLength_CalculateExtraRadiusLength_I == null)
				cb_calculateExtraRadiusLength_CalculateExtraRadiusLength_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CalculateExtraRadiusLength);
			return cb_calculateExtraRadiusLength_CalculateExtraRadiusLength_I;
		}

		static int n_CalculateExtraRadiusLength (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed CalculateExtraRadiusLength for Java and returns the int unchanged.
			return __this.CalculateExtraRadiusLength ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='calculateExtraRadiusLength' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calculateExtraRadiusLength", "()I", "GetCalculateExtraRadiusLengthHandler")]
		protected virtual unsafe int CalculateExtraRadiusLength ()
		{
			// Calls Java calculateExtraRadiusLength by name and signature and returns its int
			// unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("calculateExtraRadiusLength.()I", this, null);
		}

		static Delegate cb_calculateRadius_CalculateRadius_I;

		static Delegate GetCalculateRadiusHandler ()
		{
			if (cb_calculateRadius_CalculateRadius_I == null)
				cb_calculateRadius_CalculateRadius_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CalculateRadius);
			return cb_calculateRadius_CalculateRadius_I;
		}

		static int n_CalculateRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayNumberCellView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayNumberCellView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed CalculateRadius, overridden or not, when Java calls calculateRadius
			// on an object with a managed peer.
			return __this.CalculateRadius ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']/method[@name='calculateRadius' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calculateRadius", "()I", "GetCalculateRadiusHandler")]
		protected virtual unsafe int CalculateRadius ()
		{
			// Radius above reads getRadius, a separate Java method, so the getter and this
			// calculation are bound, and can be overridden, independently.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("calculateRadius.()I", this, null);
		}

	}
}

/*
 * Wraps a Java header view, a subclass of DayNumberCellView, for managed code. Each of its five
 * members works in two directions. A virtual managed member calls the Java implementation through
 * InvokeVirtual methods. A static n_ callback lets Java reach an overriding managed subclass. Each
 * Get…Handler method builds its callback delegate on first use and caches it. The Register
 * attributes tie each Java method name and signature to its handler, which is how the runtime
 * finds the handlers.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using DevExpress.Android.Scheduler.Helpers;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Android.Scheduler.Views {
    [Register("com/devexpress/scheduler/views/HeaderView", DoNotGenerateAcw = true)]
    public class HeaderView : DayNumberCellView {
        /// <summary>
        /// These peer members belong to HeaderView's own Java class, apart from the base class, so
        /// method lookups resolve against this class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/scheduler/views/HeaderView", typeof(HeaderView));

        /// <summary>
        /// Each cb_ field holds one callback delegate that is created lazily and shared by all
        /// instances.
        /// </summary>
        private static Delegate cb_getDesiredWeekDayTextSize;
        private static Delegate cb_getWeekDayText;
        private static Delegate cb_getWeekDayTextPaint;
        private static Delegate cb_calculateDesiredWeekDayTextSize;
        private static Delegate cb_calculateHeaderHeight;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected HeaderView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe HeaderView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If a handle is already set, the Java peer exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;
            const string signature = "(Landroid/content/Context;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the context object alive until the Java constructor has finished using its
                // handle.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// The runtime finds this handler by the name given in the Register attribute on the
        /// getter; the delegate is created once and then reused on every later call.
        /// </summary>
        private static Delegate GetGetDesiredWeekDayTextSizeHandler() {
            if (cb_getDesiredWeekDayTextSize == null)
                cb_getDesiredWeekDayTextSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDesiredWeekDayTextSize));
            return cb_getDesiredWeekDayTextSize;
        }

        private static IntPtr n_GetDesiredWeekDayTextSize(IntPtr jnienv, IntPtr native__this) {
            // The this reference belongs to the JNI call, so looking up the wrapper with
            // DoNotTransfer neither takes nor releases it.
            HeaderView view = Java.Lang.Object.GetObject<HeaderView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a managed override supplies the value, and hands Java
            // a new local reference to the underlying Size object.
            return JNIEnv.ToLocalJniHandle(view.DesiredWeekDayTextSize);
        }

        protected virtual unsafe Size DesiredWeekDayTextSize {
            [Register("getDesiredWeekDayTextSize", "()Lcom/devexpress/scheduler/helpers/Size;", "GetGetDesiredWeekDayTextSizeHandler")]
            get {
                // The lookup key joins the Java method name and its JNI signature; the argument
                // pointer is null because the getter takes no parameters.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDesiredWeekDayTextSize.()Lcom/devexpress/scheduler/helpers/Size;", this, null);
                // TransferLocalRef lets the returned Size wrapper take over the local reference
                // from the call.
                return Java.Lang.Object.GetObject<Size>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetWeekDayTextHandler() {
            if (cb_getWeekDayText == null)
                cb_getWeekDayText = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetWeekDayText));
            return cb_getWeekDayText;
        }

        private static IntPtr n_GetWeekDayText(IntPtr jnienv, IntPtr native__this) {
            HeaderView view = Java.Lang.Object.GetObject<HeaderView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed string into a new Java string reference for the Java caller.
            return JNIEnv.NewString(view.WeekDayText);
        }

        protected virtual unsafe string WeekDayText {
            [Register("getWeekDayText", "()Ljava/lang/String;", "GetGetWeekDayTextHandler")]
            get {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getWeekDayText.()Ljava/lang/String;", this, null);
                // The Java string is copied into a managed string, and the local reference is
                // handed over for release.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetWeekDayTextPaintHandler() {
            if (cb_getWeekDayTextPaint == null)
                cb_getWeekDayTextPaint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetWeekDayTextPaint));
            return cb_getWeekDayTextPaint;
        }

        private static IntPtr n_GetWeekDayTextPaint(IntPtr jnienv, IntPtr native__this) {
            HeaderView view = Java.Lang.Object.GetObject<HeaderView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the Java object behind the managed TextPaint back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(view.WeekDayTextPaint);
        }

        protected virtual unsafe TextPaint WeekDayTextPaint {
            [Register("getWeekDayTextPaint", "()Landroid/text/TextPaint;", "GetGetWeekDayTextPaintHandler")]
            get {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getWeekDayTextPaint.()Landroid/text/TextPaint;", this, null);
                return Java.Lang.Object.GetObject<TextPaint>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetCalculateDesiredWeekDayTextSizeHandler() {
            if (cb_calculateDesiredWeekDayTextSize == null)
                cb_calculateDesiredWeekDayTextSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CalculateDesiredWeekDayTextSize));
            return cb_calculateDesiredWeekDayTextSize;
        }

        private static IntPtr n_CalculateDesiredWeekDayTextSize(IntPtr jnienv, IntPtr native__this) {
            HeaderView view = Java.Lang.Object.GetObject<HeaderView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual method means a managed override's result, not Java's own, is
            // what Java receives.
            return JNIEnv.ToLocalJniHandle(view.CalculateDesiredWeekDayTextSize());
        }

        [Register("calculateDesiredWeekDayTextSize", "()Lcom/devexpress/scheduler/helpers/Size;", "GetCalculateDesiredWeekDayTextSizeHandler")]
        protected virtual unsafe Size CalculateDesiredWeekDayTextSize() {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("calculateDesiredWeekDayTextSize.()Lcom/devexpress/scheduler/helpers/Size;", this, null);
            return Java.Lang.Object.GetObject<Size>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetCalculateHeaderHeightHandler() {
            if (cb_calculateHeaderHeight == null)
                cb_calculateHeaderHeight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_CalculateHeaderHeight));
            return cb_calculateHeaderHeight;
        }

        private static int n_CalculateHeaderHeight(IntPtr jnienv, IntPtr native__this) {
            HeaderView view = Java.Lang.Object.GetObject<HeaderView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int result goes back to Java directly, with no reference conversion.
            return view.CalculateHeaderHeight();
        }

        [Register("calculateHeaderHeight", "()I", "GetCalculateHeaderHeightHandler")]
        protected virtual unsafe int CalculateHeaderHeight() {
            // A primitive int comes back, so there is no handle ownership to manage.
            return _members.InstanceMethods.InvokeVirtualInt32Method("calculateHeaderHeight.()I", this, null);
        }
    }
}

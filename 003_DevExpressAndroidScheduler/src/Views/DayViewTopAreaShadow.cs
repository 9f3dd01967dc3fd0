/*
 * Binds a Java Android view class to a managed type so that C# code can create and hold instances
 * of it. All JNI lookups go through one shared static peer-members object, which is keyed by the
 * Java class name. The handle constructor wraps a Java object that already exists. The Context
 * constructor creates a new Java object through JNI and attaches it to this wrapper.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Android.Scheduler.Views {
    [Register("com/devexpress/scheduler/views/DayViewTopAreaShadow", DoNotGenerateAcw = true)]
    public class DayViewTopAreaShadow : View {
        /// <summary>
        /// Caches the JNI class and member lookups for this Java class; the threshold overrides
        /// below return it so the runtime can tell which calls belong to the Java implementation.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/scheduler/views/DayViewTopAreaShadow", typeof(DayViewTopAreaShadow));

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

        /// <summary>
        /// The runtime uses this constructor when a Java instance already exists and needs a
        /// managed wrapper; transfer states who owns the passed reference.
        /// </summary>
        protected DayViewTopAreaShadow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe DayViewTopAreaShadow(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // If a handle is already set, the Java peer exists, so a second Java object is not
            // created.
            if (Handle != IntPtr.Zero)
                return;
            const string signature = "(Landroid/content/Context;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null context reaches the Java constructor as a null reference.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // The wrapper takes ownership of the local reference returned by the Java
                // constructor call and keeps it as its handle.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the context object alive until the Java constructor has finished using its
                // handle.
                GC.KeepAlive(context);
            }
        }
    }
}

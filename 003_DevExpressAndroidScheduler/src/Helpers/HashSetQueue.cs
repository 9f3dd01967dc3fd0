/*
 * Binds the Java HashSetQueue class so managed code can create one and call add, poll and size,
 * and so managed subclasses can override those methods for Java callers. Each public method is
 * virtual and forwards to Java through an InvokeVirtual call. Each n_ callback is reached through
 * the handler named in its method's Register attribute, looks up the managed object for the Java
 * this, and calls the managed method, which runs a subclass override when there is one. The
 * element type E appears as Java.Lang.Object on both paths.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Helpers
{
    [global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/HashSetQueue", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] { "E" })]
    public class HashSetQueue : global::Java.Lang.Object
    {
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the static table, so every instance shares the same member lookups.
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

        // Wraps an existing Java reference, for example when the runtime surfaces a Java
        // HashSetQueue in managed code.
        protected HashSetQueue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/helpers/HashSetQueue", typeof (HashSetQueue));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe HashSetQueue () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A peer activated from an existing Java object is already bound, so no second Java
            // queue is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing GetType lets a managed subclass be created as its own Java type.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Delegate for the add callback, built once on first request.
        static Delegate? cb_add_Add_Ljava_lang_Object__Z;
#pragma warning disable 0169
        static Delegate GetAdd_Ljava_lang_Object_Handler ()
        {
            // Every registration of a managed subclass shares this one delegate.
            if (cb_add_Add_Ljava_lang_Object__Z == null)
                cb_add_Add_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Add_Ljava_lang_Object_);
            return cb_add_Add_Ljava_lang_Object__Z;
        }

        // Java enters here when add is called on a Java object backed by a managed subclass; the
        // managed bool result is returned as it is.
        static bool n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            HashSetQueue __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.HashSetQueue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The item is wrapped without taking over Java's reference to it.
            global::Java.Lang.Object? item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Add (item);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='HashSetQueue']/method[@name='add' and count(parameter)=1 and parameter[1][@type='E']]"
        [global::Android.Runtime.Register ("add", "(Ljava/lang/Object;)Z", "GetAdd_Ljava_lang_Object_Handler")]
        public virtual unsafe bool Add (global::Java.Lang.Object? item)
        {
            IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_item);
                // The virtual invoke calls Java's add directly for a plain HashSetQueue and
                // non-virtually for a managed subclass, so an override that calls base reaches the
                // Java method instead of itself.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
                return __rm;
            } finally {
                // Freed in finally, so an exception from Java still releases the item's local
                // reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
                GC.KeepAlive (item);
            }
        }

        static Delegate? cb_poll_Poll_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetPollHandler ()
        {
            if (cb_poll_Poll_Ljava_lang_Object_ == null)
                cb_poll_Poll_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Poll);
            return cb_poll_Poll_Ljava_lang_Object_;
        }

        static IntPtr n_Poll (IntPtr jnienv, IntPtr native__this)
        {
            HashSetQueue __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.HashSetQueue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The polled element is handed to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Poll ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='HashSetQueue']/method[@name='poll' and count(parameter)=0]"
        [global::Android.Runtime.Register ("poll", "()Ljava/lang/Object;", "GetPollHandler")]
        public virtual unsafe global::Java.Lang.Object? Poll ()
        {
            const string __id = "poll.()Ljava/lang/Object;";
            // No arguments, so null is passed instead of an argument block.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetObject takes over the returned local reference; a zero handle gives null.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_size_Size_I;
#pragma warning disable 0169
        static Delegate GetSizeHandler ()
        {
            if (cb_size_Size_I == null)
                cb_size_Size_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
            return cb_size_Size_I;
        }

        static int n_Size (IntPtr jnienv, IntPtr native__this)
        {
            HashSetQueue __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Helpers.HashSetQueue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The managed Size, including any override, supplies the count that Java sees.
            return __this.Size ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='HashSetQueue']/method[@name='size' and count(parameter)=0]"
        [global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
        public virtual unsafe int Size ()
        {
            const string __id = "size.()I";
            // Virtual dispatch works as in Add, so base calls from an override reach the Java size
            // method.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }

    }
}

/*
 * Lets managed code call the static binarySearch, shuffle and sparseArrayToList methods of the
 * Java CollectionUtils class through JNI, and lets Java objects that implement its nested Func
 * interface be used from managed code as IFunc. Each static wrapper turns its managed arguments
 * into JNI references, packs them into a stack-allocated argument block, and invokes the Java
 * method by its name and signature through the shared _members table. Its finally block then
 * copies any array contents back, deletes the local references it made, and keeps the managed
 * arguments alive until the call has returned. IFuncInvoker forwards Apply calls to a Java Func
 * object, and its n_Apply callback lets Java call a managed IFunc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Helpers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']"
    [global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/CollectionUtils", DoNotGenerateAcw=true)]
    public class CollectionUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle of the Java peer class, resolved once through _members.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The Java.Lang.Object base uses this table for instance calls, and returning the static
        /// one means all instances share the same member lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base class which Java class and managed type
        /// this binding stands for, so calls on managed subclasses can be routed to this class's
        /// Java methods.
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
        /// Wraps an existing Java reference; transfer decides whether the new peer takes over that
        /// reference or makes its own.
        /// </summary>
        protected CollectionUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Maps the Java class name to this managed type and resolves the method IDs for the string
        /// keys used below; each name-plus-signature key must match the Java class exactly, or the
        /// lookup fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/helpers/CollectionUtils", typeof (CollectionUtils));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/constructor[@name='CollectionUtils' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CollectionUtils () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A peer activated from an existing Java object already has a handle, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the no-argument constructor; it keys both creation steps below.
            const string __id = "()V";
            // Passing GetType lets a managed subclass be created as its own Java type rather than
            // as the base class.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Binds this peer to the new object and takes over the local reference returned by
            // creation.
            SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes construction of the Java object now that the peer is bound to its handle;
            // it must come after SetHandle.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='binarySearch' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.Comparable']]"
        [global::Android.Runtime.Register ("binarySearch", "(Ljava/util/List;Ljava/lang/Comparable;)I", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T extends java.lang.Comparable" })]
        public static unsafe int BinarySearch (IList list, global::Java.Lang.Object key)
        {
            // The list becomes a Java list local reference, holding the managed list's items when
            // the IList is not already Java-backed; this method owns it and must delete it.
            IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
            // The JavaTypeParameters attribute binds T to Comparable, so the key is expected to be
            // comparable with the list elements on the Java side.
            IntPtr native_key = global::Android.Runtime.JNIEnv.ToLocalJniHandle (key);
            try {
                // Arguments go into a stack block in the same order as the JNI signature; the
                // count of two matches its two parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_list);
                __args [1] = new JniArgumentValue (native_key);
                // The key string joins the Java method name and its JNI signature, which picks
                // this overload out of the four binarySearch methods; the int result is passed
                // back unchanged.
                var __rm = _members.StaticMethods.InvokeInt32Method ("binarySearch.(Ljava/util/List;Ljava/lang/Comparable;)I", __args);
                return __rm;
            } finally {
                // Deleting in finally releases the local references even when the Java call
                // throws, so repeated calls do not fill the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                // KeepAlive stops the collector from finalizing these wrappers, and so releasing
                // their Java objects, before the native call has finished with them.
                GC.KeepAlive (list);
                GC.KeepAlive (key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='binarySearch' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='com.devexpress.scheduler.helpers.CollectionUtils.Func']]"
        [global::Android.Runtime.Register ("binarySearch", "(Ljava/util/List;Ljava/lang/Comparable;Lcom/devexpress/scheduler/helpers/CollectionUtils$Func;)I", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T", "U extends java.lang.Comparable" })]
        public static unsafe int BinarySearch (IList c, global::Java.Lang.Object key, CollectionUtils.IFunc getKey)
        {
            // Same flow as the two-argument list overload, with a key extractor added as the third
            // argument.
            IntPtr native_c = global::Android.Runtime.JavaList.ToLocalJniHandle (c);
            IntPtr native_key = global::Android.Runtime.JNIEnv.ToLocalJniHandle (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_c);
                __args [1] = new JniArgumentValue (native_key);
                // getKey is passed by its existing handle rather than a new local reference, so
                // finally does not delete it; null is sent as a null Java reference.
                __args [2] = new JniArgumentValue (getKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) getKey).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method ("binarySearch.(Ljava/util/List;Ljava/lang/Comparable;Lcom/devexpress/scheduler/helpers/CollectionUtils$Func;)I", __args);
                return __rm;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                // getKey needs KeepAlive as well, because only its borrowed handle is on the
                // argument block.
                GC.KeepAlive (c);
                GC.KeepAlive (key);
                GC.KeepAlive (getKey);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='binarySearch' and count(parameter)=2 and parameter[1][@type='java.lang.Comparable[]'] and parameter[2][@type='java.lang.Comparable']]"
        [global::Android.Runtime.Register ("binarySearch", "([Ljava/lang/Comparable;Ljava/lang/Comparable;)I", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T extends java.lang.Comparable" })]
        public static unsafe int BinarySearch (global::Java.Lang.Object[] array, global::Java.Lang.Object key)
        {
            // NewArray copies the managed elements into a new Java array, and the Java method
            // works on that copy rather than on the managed array.
            IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
            // As in the list overloads, the key goes across as a local reference owned by this
            // method.
            IntPtr native_key = global::Android.Runtime.JNIEnv.ToLocalJniHandle (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_array);
                __args [1] = new JniArgumentValue (native_key);
                // The signature types the array as Comparable[], which separates this overload
                // from the Object[] one that takes a Func.
                var __rm = _members.StaticMethods.InvokeInt32Method ("binarySearch.([Ljava/lang/Comparable;Ljava/lang/Comparable;)I", __args);
                return __rm;
            } finally {
                // CopyArray writes the Java array's elements back into the managed array, so
                // anything the Java side changed is seen by the caller; for a null array no Java
                // array exists, so both steps are skipped.
                if (array != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
                }
                // The key's local reference is deleted whether or not the array was null.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                GC.KeepAlive (array);
                GC.KeepAlive (key);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='binarySearch' and count(parameter)=3 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.lang.Comparable'] and parameter[3][@type='com.devexpress.scheduler.helpers.CollectionUtils.Func']]"
        [global::Android.Runtime.Register ("binarySearch", "([Ljava/lang/Object;Ljava/lang/Comparable;Lcom/devexpress/scheduler/helpers/CollectionUtils$Func;)I", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T", "U extends java.lang.Comparable" })]
        public static unsafe int BinarySearch (global::Java.Lang.Object[] array, global::Java.Lang.Object key, CollectionUtils.IFunc getKey)
        {
            // Here the signature types the array as Object[], and only U, the key type, is bound
            // to Comparable, so the elements need not be comparable themselves.
            IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
            IntPtr native_key = global::Android.Runtime.JNIEnv.ToLocalJniHandle (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_array);
                __args [1] = new JniArgumentValue (native_key);
                // Borrowed handle, as in the list overload with getKey; null is sent as a null
                // Java reference.
                __args [2] = new JniArgumentValue (getKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) getKey).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method ("binarySearch.([Ljava/lang/Object;Ljava/lang/Comparable;Lcom/devexpress/scheduler/helpers/CollectionUtils$Func;)I", __args);
                return __rm;
            } finally {
                // Copy-back and release happen even if the Java call throws, and only when a Java
                // array was made.
                if (array != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
                }
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                GC.KeepAlive (array);
                GC.KeepAlive (key);
                GC.KeepAlive (getKey);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='shuffle' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
        [global::Android.Runtime.Register ("shuffle", "(Ljava/util/Collection;)[Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object[] Shuffle (ICollection c)
        {
            // The collection is turned into a Java collection local reference that this method
            // deletes in finally.
            IntPtr native_c = global::Android.Runtime.JavaCollection.ToLocalJniHandle (c);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_c);
                // The Java method returns a new Object array, so the managed collection itself is
                // not reordered by this call.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("shuffle.(Ljava/util/Collection;)[Ljava/lang/Object;", __args);
                // GetArray copies the returned Java array into a new managed Object array and,
                // with TransferLocalRef, takes over and frees the returned local reference.
                return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
                GC.KeepAlive (c);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='shuffle' and count(parameter)=2 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='java.util.Random']]"
        [global::Android.Runtime.Register ("shuffle", "(Ljava/util/Collection;Ljava/util/Random;)[Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object[] Shuffle (ICollection c, global::Java.Util.Random rnd)
        {
            // Same as the one-argument Shuffle, with a java.util.Random passed along.
            IntPtr native_c = global::Android.Runtime.JavaCollection.ToLocalJniHandle (c);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_c);
                // rnd is passed by its existing handle, so it is kept alive but never deleted
                // here; null goes across as a null Java reference.
                __args [1] = new JniArgumentValue (rnd == null ? IntPtr.Zero : ((global::Java.Lang.Object) rnd).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("shuffle.(Ljava/util/Collection;Ljava/util/Random;)[Ljava/lang/Object;", __args);
                // As in the one-argument overload, the result is copied into a new managed array
                // and its local reference is released.
                return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
                GC.KeepAlive (c);
                GC.KeepAlive (rnd);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='shuffle' and count(parameter)=3 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='java.util.Random'] and parameter[3][@type='java.lang.Object[]']]"
        [global::Android.Runtime.Register ("shuffle", "(Ljava/util/Collection;Ljava/util/Random;[Ljava/lang/Object;)V", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
        public static unsafe void Shuffle (ICollection c, global::Java.Util.Random rnd, global::Java.Lang.Object[] array)
        {
            // This overload returns nothing: its output travels through the array argument
            // instead.
            IntPtr native_c = global::Android.Runtime.JavaCollection.ToLocalJniHandle (c);
            // The Java method only sees a copy of the managed array, so whatever it writes there
            // reaches the caller solely through CopyArray in finally.
            IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_c);
                __args [1] = new JniArgumentValue (rnd == null ? IntPtr.Zero : ((global::Java.Lang.Object) rnd).Handle);
                __args [2] = new JniArgumentValue (native_array);
                _members.StaticMethods.InvokeVoidMethod ("shuffle.(Ljava/util/Collection;Ljava/util/Random;[Ljava/lang/Object;)V", __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
                // With a null managed array there is no Java array to copy from or delete, so
                // nothing is returned to the caller.
                if (array != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
                }
                GC.KeepAlive (c);
                GC.KeepAlive (rnd);
                GC.KeepAlive (array);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='shuffle' and count(parameter)=2 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='java.lang.Object[]']]"
        [global::Android.Runtime.Register ("shuffle", "(Ljava/util/Collection;[Ljava/lang/Object;)V", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
        public static unsafe void Shuffle (ICollection c, global::Java.Lang.Object[] array)
        {
            // Same as the three-argument void Shuffle, without a Random argument.
            IntPtr native_c = global::Android.Runtime.JavaCollection.ToLocalJniHandle (c);
            IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_c);
                __args [1] = new JniArgumentValue (native_array);
                _members.StaticMethods.InvokeVoidMethod ("shuffle.(Ljava/util/Collection;[Ljava/lang/Object;)V", __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
                // Copy-back runs in finally, so the managed array is refreshed even if the Java
                // call throws.
                if (array != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
                }
                GC.KeepAlive (c);
                GC.KeepAlive (array);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/method[@name='sparseArrayToList' and count(parameter)=1 and parameter[1][@type='android.util.SparseArray']]"
        [global::Android.Runtime.Register ("sparseArrayToList", "(Landroid/util/SparseArray;)Ljava/util/List;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
        public static unsafe IList SparseArrayToList (global::Android.Util.SparseArray sparseArray)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The SparseArray is passed by its existing handle, so only the returned list
                // needs releasing; null goes across as a null Java reference.
                __args [0] = new JniArgumentValue (sparseArray == null ? IntPtr.Zero : ((global::Java.Lang.Object) sparseArray).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("sparseArrayToList.(Landroid/util/SparseArray;)Ljava/util/List;", __args);
                // FromJniHandle wraps the returned Java list as an IList and takes over its local
                // reference, so the caller gets a Java-backed list and no copy of its items.
                return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (sparseArray);
            }
        }

        /// <summary>
        /// Wraps a Java object that implements Func when it reaches managed code as IFunc; the
        /// Register attribute on IFunc names this class as that wrapper.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/CollectionUtils$Func", DoNotGenerateAcw=true)]
        internal class IFuncInvoker : global::Java.Lang.Object, IFunc {
            /// <summary>
            /// Member table for the Func interface itself, kept apart from the outer class's
            /// _members so the apply lookup is made against the interface.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_scheduler_helpers_CollectionUtils_Func = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/helpers/CollectionUtils$Func", typeof (IFuncInvoker));
            static IntPtr java_class_ref {
                get {
                    return _members_com_devexpress_scheduler_helpers_CollectionUtils_Func.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members_com_devexpress_scheduler_helpers_CollectionUtils_Func; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members_com_devexpress_scheduler_helpers_CollectionUtils_Func.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members_com_devexpress_scheduler_helpers_CollectionUtils_Func.ManagedPeerType; }
            }

            /// <summary>
            /// Created by the runtime around an existing Java Func reference.
            /// </summary>
            public IFuncInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

            /// <summary>
            /// Delegate for the apply callback, built on first request and then reused.
            /// </summary>
            static Delegate cb_apply_Apply_Ljava_lang_Object__Ljava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute on IFunc.Apply; the runtime calls it when
            /// registering native methods for a managed Func implementation, and the cache lets
            /// every registration share one delegate.
            /// </summary>
            static Delegate GetApply_Ljava_lang_Object_Handler ()
            {
                if (cb_apply_Apply_Ljava_lang_Object__Ljava_lang_Object_ == null)
                    cb_apply_Apply_Ljava_lang_Object__Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Apply_Ljava_lang_Object_);
                return cb_apply_Apply_Ljava_lang_Object__Ljava_lang_Object_;
            }

            /// <summary>
            /// Java enters here when it calls apply on a managed IFunc: the managed objects are
            /// looked up without taking over Java's references, Apply runs, and the result goes
            /// back as a new local reference for Java.
            /// </summary>
            static IntPtr n_Apply_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IFunc __this = global::Java.Lang.Object.GetObject<IFunc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Apply (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/interface[@name='CollectionUtils.Func']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            public unsafe global::Java.Lang.Object? Apply (global::Java.Lang.Object? p0)
            {
                // The argument goes across as a local reference, which finally deletes.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // InvokeAbstractObjectMethod dispatches through the interface method, so it
                    // reaches whatever Java class implements Func.
                    var __rm = _members_com_devexpress_scheduler_helpers_CollectionUtils_Func.InstanceMethods.InvokeAbstractObjectMethod ("apply.(Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
                    // The result's local reference is taken over by GetObject, which returns null
                    // for a zero handle.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p0);
                }
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/interface[@name='CollectionUtils.Func']"
        [global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/CollectionUtils$Func", "", "DevExpress.Android.Scheduler.Helpers.CollectionUtils/IFuncInvoker")]
        [global::Java.Interop.JavaTypeParameters (new string [] { "T", "R" })]
        public interface IFunc : IJavaObject, IJavaPeerable {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='CollectionUtils']/interface[@name='CollectionUtils.Func']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [global::Android.Runtime.Register ("apply", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetApply_Ljava_lang_Object_Handler:DevExpress.Android.Scheduler.Helpers.CollectionUtils/IFuncInvoker, GarleDor.a")]
            global::Java.Lang.Object? Apply (global::Java.Lang.Object? p0);

        }

    }
}

/*
 * Exposes a Java int list class to .NET code as a managed peer. Each public member packs its
 * arguments into JniArgumentValue slots and calls the matching Java method through the shared
 * _members table, looked up by name and JNI signature. Calls also run the other way: each
 * overridable member has a static n_ callback and a lazily built delegate, named in its Register
 * attribute, that Java uses to reach a managed subclass override. int arrays cross the boundary by
 * being copied into a new Java array and back again. Each call states explicitly who owns the Java
 * references it handles.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace DevExpress.Android.Scheduler.Helpers {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']"
		[global::Android.Runtime.Register ("com/devexpress/scheduler/helpers/IntArrayList", DoNotGenerateAcw=true)]
		public class IntArrayList : global::Java.Lang.Object, global::Java.Lang.IIterable {
			/// <summary>
			/// Per-class table that ties the Java class name to this managed type. It resolves and
			/// caches the JNI class and method IDs that every call below looks up by its
			/// "name.signature" string.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/helpers/IntArrayList", typeof (IntArrayList));

			/// <summary>
			/// JNI class handle for the Java class. It comes from the same table that
			/// ThresholdClass reads.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the Java.Lang.Object base reach this class's member table. It is hidden from
			/// the debugger and the editor because callers have no use for it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report this class as the declaring peer. The
			/// runtime compares that peer with the object's actual type to choose between virtual
			/// and non-virtual Java calls, which lets a subclass override call the base method
			/// without being dispatched back into itself.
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
			/// Wraps an existing Java instance when the runtime needs a Java reference to surface
			/// as an IntArrayList. transfer says whether the wrapper takes over that reference.
			/// </summary>
			protected IntArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/constructor[@name='IntArrayList' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe IntArrayList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already non-zero when Java created the object and is activating its
				// managed peer. In that case the existing Java object is kept and no second one is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					// GetType() is passed so that a managed subclass gets its own Java type
					// allocated instead of the base class. SetHandle runs before
					// FinishCreateInstance, so this object already owns the reference, kept beyond
					// the local ref, when the Java constructor runs.
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/constructor[@name='IntArrayList' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(I)V", "")]
			public unsafe IntArrayList (int capacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same flow as the parameterless constructor. Only the "(I)V" signature and the
				// single int argument slot differ.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (capacity);
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/constructor[@name='IntArrayList' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[global::Android.Runtime.Register (".ctor", "([I)V", "")]
			public unsafe IntArrayList (int[] array) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed array into a new Java int[] local reference. A null array
				// becomes a null Java reference.
				IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_array);
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("([I)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([I)V", this, __args);
				} finally {
					// After the constructor, the Java array's contents are copied back, so any
					// writes made on the Java side appear in the caller's array, and then the
					// local reference is freed. When array is null nothing was allocated, so there
					// is nothing to copy or free.
					if (array != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
					}
					// Keeps array reachable until the native call and the copy-back have finished.
					GC.KeepAlive (array);
				}
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of isEmpty, built on first request by
			/// GetIsEmptyHandler, which the Register attribute on IsEmpty names. The same field,
			/// getter and n_ method pattern repeats for each overridable member below. Warning 0169
			/// is switched off around these members because they are reached only by name.
			/// </summary>
			static Delegate? cb_isEmpty_IsEmpty_Z;
#pragma warning disable 0169
			static Delegate GetIsEmptyHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the static callback in the runtime's
				// handling for calls that arrive from Java. The result is cached so later
				// registrations reuse it.
				if (cb_isEmpty_IsEmpty_Z == null)
					cb_isEmpty_IsEmpty_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
				return cb_isEmpty_IsEmpty_Z;
			}

			/// <summary>
			/// Entry point that Java invokes on a managed subclass. It finds the managed peer for
			/// the incoming reference without taking ownership, since the JNI caller owns it, and
			/// then reads the virtual property so that a C# override runs.
			/// </summary>
			static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsEmpty;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='isEmpty' and count(parameter)=0]"
			public virtual unsafe bool IsEmpty {
				// The Register attribute sits on the getter because Java sees isEmpty as a method
				// with the boolean-returning signature ()Z.
				[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					const string __id = "isEmpty.()Z";
					// With no arguments, a null pointer is passed in place of an argument array.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate? cb_add_Add_I_V;
#pragma warning disable 0169
			static Delegate GetAdd_IHandler ()
			{
				if (cb_add_Add_I_V == null)
					cb_add_Add_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Add_I);
				return cb_add_Add_I_V;
			}

			/// <summary>
			/// Receives the int by value from Java and forwards it to the virtual Add, so a
			/// subclass override sees it.
			/// </summary>
			static void n_Add_I (IntPtr jnienv, IntPtr native__this, int item)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Add (item);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("add", "(I)V", "GetAdd_IHandler")]
			public virtual unsafe void Add (int item)
			{
				const string __id = "add.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One stack-allocated slot holds the int. The "(I)V" signature picks the Java add
				// overload that takes an int rather than the int[] or Collection forms.
				__args [0] = new JniArgumentValue (item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate? cb_addAll_AddAll_arrayI_V;
#pragma warning disable 0169
			static Delegate GetAddAll_arrayIHandler ()
			{
				if (cb_addAll_AddAll_arrayI_V == null)
					cb_addAll_AddAll_arrayI_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAll_arrayI);
				return cb_addAll_AddAll_arrayI_V;
			}

			/// <summary>
			/// Java passes its int[], and GetArray copies it into a new managed array. The override
			/// runs on that copy, and CopyArray then writes any changes back to the Java array. A
			/// null Java array gives a null managed array, which is passed on and skips the
			/// copy-back.
			/// </summary>
			static void n_AddAll_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_array)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				int[] array = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_array, JniHandleOwnership.DoNotTransfer, typeof (int));
				__this.AddAll (array);
				if (array != null)
					global::Android.Runtime.JNIEnv.CopyArray (array, native_array);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[global::Android.Runtime.Register ("addAll", "([I)V", "GetAddAll_arrayIHandler")]
			public virtual unsafe void AddAll (int[] array)
			{
				const string __id = "addAll.([I)V";
				// Same array round-trip as the int[] constructor: copy in, call, copy back, then
				// free the local reference.
				IntPtr native_array = global::Android.Runtime.JNIEnv.NewArray (array);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_array);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (array != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_array);
					}
					GC.KeepAlive (array);
				}
			}

			static Delegate? cb_addAll_AddAll_Ljava_util_Collection__V;
#pragma warning disable 0169
			static Delegate GetAddAll_Ljava_util_Collection_Handler ()
			{
				if (cb_addAll_AddAll_Ljava_util_Collection__V == null)
					cb_addAll_AddAll_Ljava_util_Collection__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAll_Ljava_util_Collection_);
				return cb_addAll_AddAll_Ljava_util_Collection__V;
			}

			static void n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming java.util.Collection as an ICollection of Java Integer
				// objects so the managed override can read it.
				global::System.Collections.Generic.ICollection<global::Java.Lang.Integer>? c = global::Android.Runtime.JavaCollection<global::Java.Lang.Integer>.FromJniHandle (native_c, JniHandleOwnership.DoNotTransfer);
				__this.AddAll (c);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.Collection<java.lang.Integer>']]"
			[global::Android.Runtime.Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> c)
			{
				const string __id = "addAll.(Ljava/util/Collection;)V";
				// ToLocalJniHandle yields a local JNI reference for c. The finally block deletes
				// that reference after the call, and KeepAlive holds c until then.
				IntPtr native_c = global::Android.Runtime.JavaCollection<global::Java.Lang.Integer>.ToLocalJniHandle (c);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_c);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_c);
					GC.KeepAlive (c);
				}
			}

			static Delegate? cb_clear_Clear_V;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear_Clear_V == null)
					cb_clear_Clear_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
				return cb_clear_Clear_V;
			}

			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Clear ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				const string __id = "clear.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate? cb_ensureCapacity_EnsureCapacity_I_V;
#pragma warning disable 0169
			static Delegate GetEnsureCapacity_IHandler ()
			{
				if (cb_ensureCapacity_EnsureCapacity_I_V == null)
					cb_ensureCapacity_EnsureCapacity_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EnsureCapacity_I);
				return cb_ensureCapacity_EnsureCapacity_I_V;
			}

			static void n_EnsureCapacity_I (IntPtr jnienv, IntPtr native__this, int capacity)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.EnsureCapacity (capacity);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='ensureCapacity' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("ensureCapacity", "(I)V", "GetEnsureCapacity_IHandler")]
			public virtual unsafe void EnsureCapacity (int capacity)
			{
				const string __id = "ensureCapacity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (capacity);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate? cb_get_Get_I_I;
#pragma warning disable 0169
			static Delegate GetGet_IHandler ()
			{
				if (cb_get_Get_I_I == null)
					cb_get_Get_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Get_I);
				return cb_get_Get_I_I;
			}

			static int n_Get_I (IntPtr jnienv, IntPtr native__this, int index)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed result goes straight back to Java as a plain int, with no reference
				// to manage.
				return __this.Get (index);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("get", "(I)I", "GetGet_IHandler")]
			public virtual unsafe int Get (int index)
			{
				const string __id = "get.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// The int result of the Java get(int) call is returned directly.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			}

			static Delegate? cb_indexOf_IndexOf_I_I;
#pragma warning disable 0169
			static Delegate GetIndexOf_IHandler ()
			{
				if (cb_indexOf_IndexOf_I_I == null)
					cb_indexOf_IndexOf_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_IndexOf_I);
				return cb_indexOf_IndexOf_I_I;
			}

			static int n_IndexOf_I (IntPtr jnienv, IntPtr native__this, int item)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IndexOf (item);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("indexOf", "(I)I", "GetIndexOf_IHandler")]
			public virtual unsafe int IndexOf (int item)
			{
				const string __id = "indexOf.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			}

			static Delegate? cb_insert_Insert_II_V;
#pragma warning disable 0169
			static Delegate GetInsert_IIHandler ()
			{
				if (cb_insert_Insert_II_V == null)
					cb_insert_Insert_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Insert_II);
				return cb_insert_Insert_II_V;
			}

			static void n_Insert_II (IntPtr jnienv, IntPtr native__this, int index, int item)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Insert (index, item);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("insert", "(II)V", "GetInsert_IIHandler")]
			public virtual unsafe void Insert (int index, int item)
			{
				const string __id = "insert.(II)V";
				// Two slots are filled in declaration order, index first and then item, to match
				// the (II)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate? cb_iterator_Iterator_Ljava_util_Iterator_;
#pragma warning disable 0169
			static Delegate GetIteratorHandler ()
			{
				if (cb_iterator_Iterator_Ljava_util_Iterator_ == null)
					cb_iterator_Iterator_Ljava_util_Iterator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
				return cb_iterator_Iterator_Ljava_util_Iterator_;
			}

			static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The returned Java iterator goes back to Java as a new local reference that the
				// JNI caller owns. A null iterator becomes a null reference.
				return JNIEnv.ToLocalJniHandle (__this.Iterator ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='iterator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
			public virtual unsafe global::Java.Util.IIterator? Iterator ()
			{
				const string __id = "iterator.()Ljava/util/Iterator;";
				// GetObject takes the call's local reference with TransferLocalRef, so the
				// returned wrapper owns and releases it. A null result yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_remove_Remove_I_V;
#pragma warning disable 0169
			static Delegate GetRemove_IHandler ()
			{
				if (cb_remove_Remove_I_V == null)
					cb_remove_Remove_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Remove_I);
				return cb_remove_Remove_I_V;
			}

			static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int item)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Remove (item);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("remove", "(I)V", "GetRemove_IHandler")]
			public virtual unsafe void Remove (int item)
			{
				// Remove and RemoveAt both take one int and have the same (I)V shape. Only the
				// Java method name, remove or removeAt, tells them apart.
				const string __id = "remove.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate? cb_removeAt_RemoveAt_I_V;
#pragma warning disable 0169
			static Delegate GetRemoveAt_IHandler ()
			{
				if (cb_removeAt_RemoveAt_I_V == null)
					cb_removeAt_RemoveAt_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveAt_I);
				return cb_removeAt_RemoveAt_I_V;
			}

			static void n_RemoveAt_I (IntPtr jnienv, IntPtr native__this, int index)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RemoveAt (index);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='removeAt' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("removeAt", "(I)V", "GetRemoveAt_IHandler")]
			public virtual unsafe void RemoveAt (int index)
			{
				const string __id = "removeAt.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Size ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='size' and count(parameter)=0]"
			[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
			public virtual unsafe int Size ()
			{
				const string __id = "size.()I";
				// Reads the element count from Java on every call; nothing is cached on the
				// managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			static Delegate? cb_sort_Sort_V;
#pragma warning disable 0169
			static Delegate GetSortHandler ()
			{
				if (cb_sort_Sort_V == null)
					cb_sort_Sort_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Sort);
				return cb_sort_Sort_V;
			}

			static void n_Sort (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Sort ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='sort' and count(parameter)=0]"
			[global::Android.Runtime.Register ("sort", "()V", "GetSortHandler")]
			public virtual unsafe void Sort ()
			{
				const string __id = "sort.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate? cb_toArray_ToArray_arrayI;
#pragma warning disable 0169
			static Delegate GetToArrayHandler ()
			{
				if (cb_toArray_ToArray_arrayI == null)
					cb_toArray_ToArray_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToArray);
				return cb_toArray_ToArray_arrayI;
			}

			/// <summary>
			/// The array from the managed override is copied into a new Java int[], and that
			/// array's local reference is returned to Java as the result.
			/// </summary>
			static IntPtr n_ToArray (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Scheduler.Helpers.IntArrayList __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.IntArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.NewArray (__this.ToArray ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.helpers']/class[@name='IntArrayList']/method[@name='toArray' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toArray", "()[I", "GetToArrayHandler")]
			public virtual unsafe int[] ToArray ()
			{
				const string __id = "toArray.()[I";
				// GetArray copies the returned Java int[] into a new managed array. Because of
				// TransferLocalRef it also frees the Java local reference afterwards.
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}

		}
	}

#pragma warning restore 1591

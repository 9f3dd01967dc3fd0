/*
 * Exposes a Java scheduler day-view class to .NET as a managed peer. Each public member forwards
 * to the Java method with the matching JNI signature through the shared _members table. Each
 * static n_ method is the reverse path: Java calls it, it finds the managed wrapper, and it runs
 * the possibly overridden managed member. Handler getters build and cache one marshaling delegate
 * per method, and the Register attributes refer to them by name so the runtime can connect Java
 * calls to managed overrides. Arrays passed to UpdateContainers are copied in both directions, so
 * element changes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/DayViewBase", DoNotGenerateAcw=true)]
	public class DayViewBase : global::DevExpress.Android.Scheduler.Views.ViewBase {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the base class's
		/// class_ref, so code in this type resolves this Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this type's member table, so inherited calls look up methods on
		/// this Java class. The attributes only hide the property from debuggers and editors.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the incoming reference or only borrows it.
		/// </summary>
		protected DayViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DayViewBase (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle can already be present when the Java side built the object and the runtime
			// is activating this managed peer for it. Creating a second Java object in that case
			// would orphan the first, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Each argument gets one stack slot. A null context is sent as a zero handle,
				// which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance is given the runtime type, so a managed subclass gets a
				// matching Java object instead of a plain DayViewBase.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor. If
				// that constructor calls an overridable method, the n_ callback can then find this
				// wrapper by its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the Java call has finished using its raw handle,
				// so collection cannot release it mid-call.
				GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DayViewBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DayViewBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for the getHorizontalScrollView callback; it stays null until
		/// the handler is first requested.
		/// </summary>
		static Delegate? cb_getHorizontalScrollView_GetHorizontalScrollView_Lcom_devexpress_scheduler_views_DayViewHorizontalScrollView_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetHorizontalScrollView in a delegate of the _JniMarshal_PP_L shape
		/// (environment and receiver in, object reference out). The first call stores it and later
		/// calls reuse that same delegate.
		/// </summary>
		static Delegate GetGetHorizontalScrollViewHandler ()
		{
			if (cb_getHorizontalScrollView_GetHorizontalScrollView_Lcom_devexpress_scheduler_views_DayViewHorizontalScrollView_ == null)
				cb_getHorizontalScrollView_GetHorizontalScrollView_Lcom_devexpress_scheduler_views_DayViewHorizontalScrollView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorizontalScrollView);
			return cb_getHorizontalScrollView_GetHorizontalScrollView_Lcom_devexpress_scheduler_views_DayViewHorizontalScrollView_;
		}

		/// <summary>
		/// Entry point when Java calls getHorizontalScrollView on this object. It finds the
		/// existing wrapper without taking ownership of the receiver reference, reads the managed
		/// property (which a subclass may override), and returns a new local reference that Java
		/// receives.
		/// </summary>
		static IntPtr n_GetHorizontalScrollView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HorizontalScrollView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually. The returned wrapper takes over the local reference,
		/// and a null Java result becomes null here.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Scheduler.Views.DayViewHorizontalScrollView? HorizontalScrollView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='getHorizontalScrollView' and count(parameter)=0]"
			[Register ("getHorizontalScrollView", "()Lcom/devexpress/scheduler/views/DayViewHorizontalScrollView;", "GetGetHorizontalScrollViewHandler")]
			get {
				const string __id = "getHorizontalScrollView.()Lcom/devexpress/scheduler/views/DayViewHorizontalScrollView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewHorizontalScrollView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the setAllowSwipe callback; it is filled on first request by the
		/// handler below.
		/// </summary>
		static Delegate? cb_SetAllowSwipe_SetAllowSwipe_Z_V;
#pragma warning disable 0169
		static Delegate GetSetAllowSwipe_ZHandler ()
		{
			if (cb_SetAllowSwipe_SetAllowSwipe_Z_V == null)
				cb_SetAllowSwipe_SetAllowSwipe_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowSwipe_Z);
			return cb_SetAllowSwipe_SetAllowSwipe_Z_V;
		}

		/// <summary>
		/// Called from Java with the boolean already converted. It forwards the value to the
		/// managed SetAllowSwipe so any override receives it.
		/// </summary>
		static void n_SetAllowSwipe_Z (IntPtr jnienv, IntPtr native__this, bool allowSwipe)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAllowSwipe (allowSwipe);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='setAllowSwipe' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllowSwipe", "(Z)V", "GetSetAllowSwipe_ZHandler")]
		public virtual unsafe void SetAllowSwipe (bool allowSwipe)
		{
			// The JNI signature (Z)V means one boolean argument and a void return. A boolean is
			// passed by value, so no KeepAlive is needed.
			const string __id = "setAllowSwipe.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (allowSwipe);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the requestContainers callback, which takes an int and returns an
		/// object reference.
		/// </summary>
		static Delegate? cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_;
#pragma warning disable 0169
		static Delegate GetRequestContainers_IHandler ()
		{
			if (cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_ == null)
				cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RequestContainers_I);
			return cb_requestContainers_RequestContainers_I_Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_;
		}

		/// <summary>
		/// Forwards scrollDelta unchanged to the managed RequestContainers. The result is turned
		/// into a local reference for Java, and a null result yields a zero handle.
		/// </summary>
		static IntPtr n_RequestContainers_I (IntPtr jnienv, IntPtr native__this, int scrollDelta)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestContainers (scrollDelta));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='requestContainers' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("requestContainers", "(I)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;", "GetRequestContainers_IHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers? RequestContainers (int scrollDelta)
		{
			// Calls requestContainers virtually with the int argument. The resulting wrapper takes
			// ownership of the returned local reference.
			const string __id = "requestContainers.(I)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scrollDelta);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the setCurrentTimePosition callback, which takes a double.
		/// </summary>
		static Delegate? cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
#pragma warning disable 0169
		static Delegate GetSetCurrentTimePosition_DHandler ()
		{
			if (cb_setCurrentTimePosition_SetCurrentTimePosition_D_V == null)
				cb_setCurrentTimePosition_SetCurrentTimePosition_D_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCurrentTimePosition_D);
			return cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
		}

		/// <summary>
		/// Receives the double row index from Java and hands it to the managed
		/// SetCurrentTimePosition unchanged.
		/// </summary>
		static void n_SetCurrentTimePosition_D (IntPtr jnienv, IntPtr native__this, double rowIndex)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCurrentTimePosition (rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='setCurrentTimePosition' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setCurrentTimePosition", "(D)V", "GetSetCurrentTimePosition_DHandler")]
		public virtual unsafe void SetCurrentTimePosition (double rowIndex)
		{
			// Sends rowIndex as a JNI double; fractional values such as 3.5 pass through
			// unrounded.
			const string __id = "setCurrentTimePosition.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setNativeDayViewBaseInterop callback, which takes one interface
		/// reference.
		/// </summary>
		static Delegate? cb_setNativeDayViewBaseInterop_SetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop__V;
#pragma warning disable 0169
		static Delegate GetSetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop_Handler ()
		{
			if (cb_setNativeDayViewBaseInterop_SetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop__V == null)
				cb_setNativeDayViewBaseInterop_SetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop_);
			return cb_setNativeDayViewBaseInterop_SetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop__V;
		}

		/// <summary>
		/// Resolves both the receiver and the interface argument without taking ownership, since
		/// Java still owns those references. A zero argument handle resolves to null before it is
		/// forwarded.
		/// </summary>
		static void n_SetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeDayViewBaseInterop)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInterop? nativeDayViewBaseInterop = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInterop> (native_nativeDayViewBaseInterop, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeDayViewBaseInterop (nativeDayViewBaseInterop);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='setNativeDayViewBaseInterop' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.views.interop.NativeDayViewBaseInterop']]"
		[Register ("setNativeDayViewBaseInterop", "(Lcom/devexpress/scheduler/views/interop/NativeDayViewBaseInterop;)V", "GetSetNativeDayViewBaseInterop_Lcom_devexpress_scheduler_views_interop_NativeDayViewBaseInterop_Handler")]
		public virtual unsafe void SetNativeDayViewBaseInterop (global::DevExpress.Android.Scheduler.Views.Interop.INativeDayViewBaseInterop? nativeDayViewBaseInterop)
		{
			const string __id = "setNativeDayViewBaseInterop.(Lcom/devexpress/scheduler/views/interop/NativeDayViewBaseInterop;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to read its handle, so a
				// non-null argument must be a Java-backed implementation; otherwise the cast
				// throws. Null is sent as a zero handle.
				__args [0] = new JniArgumentValue ((nativeDayViewBaseInterop == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeDayViewBaseInterop).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the interop object alive until Java has finished with its raw handle.
				GC.KeepAlive (nativeDayViewBaseInterop);
			}
		}

		/// <summary>
		/// Cached delegate for the setTopRowIndex callback, which takes a double.
		/// </summary>
		static Delegate? cb_setTopRowIndex_SetTopRowIndex_D_V;
#pragma warning disable 0169
		static Delegate GetSetTopRowIndex_DHandler ()
		{
			if (cb_setTopRowIndex_SetTopRowIndex_D_V == null)
				cb_setTopRowIndex_SetTopRowIndex_D_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetTopRowIndex_D);
			return cb_setTopRowIndex_SetTopRowIndex_D_V;
		}

		/// <summary>
		/// Forwards the Java-supplied row index to the managed SetTopRowIndex so a subclass
		/// override can react to it.
		/// </summary>
		static void n_SetTopRowIndex_D (IntPtr jnienv, IntPtr native__this, double rowIndex)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTopRowIndex (rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='setTopRowIndex' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setTopRowIndex", "(D)V", "GetSetTopRowIndex_DHandler")]
		public virtual unsafe void SetTopRowIndex (double rowIndex)
		{
			// The id combines the Java method name with its signature: D is a double parameter and
			// V is a void return. _members uses this id to find the method.
			const string __id = "setTopRowIndex.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the updateContainers callback, which takes an object array and a
		/// boolean.
		/// </summary>
		static Delegate? cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V;
#pragma warning disable 0169
		static Delegate GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ZHandler ()
		{
			if (cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V == null)
				cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z);
			return cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V;
		}

		/// <summary>
		/// Copies the Java array into a new managed array, runs the managed UpdateContainers, and
		/// then writes the elements back. Element replacements made by the override therefore reach
		/// the Java array the caller holds. The write-back is skipped when no managed array was
		/// produced.
		/// </summary>
		static void n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, bool updateAllDayArea)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.UpdateContainers (containers, updateAllDayArea);
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='updateContainers' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]'] and parameter[2][@type='boolean']]"
		[Register ("updateContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Z)V", "GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ZHandler")]
		public virtual unsafe void UpdateContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers, bool updateAllDayArea)
		{
			// The leading [ in the signature marks an array of the container type, followed by Z
			// for the boolean.
			const string __id = "updateContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Z)V";
			// Creates a Java array holding the managed elements. Java sees a copy, not the managed
			// array itself.
			IntPtr native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (updateAllDayArea);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array is copied back so changes Java made are visible
				// in containers. For example, if Java replaces element 1 of a two-element array,
				// containers[1] holds the new wrapper afterwards. The local reference is then
				// released; both steps run only for a non-null array.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				// Keeps the managed array and its elements reachable until the copy-back and
				// cleanup are done.
				GC.KeepAlive (containers);
			}
		}

		/// <summary>
		/// Cached delegate for the updateTopRowTime callback, which takes a double.
		/// </summary>
		static Delegate? cb_updateTopRowTime_UpdateTopRowTime_D_V;
#pragma warning disable 0169
		static Delegate GetUpdateTopRowTime_DHandler ()
		{
			if (cb_updateTopRowTime_UpdateTopRowTime_D_V == null)
				cb_updateTopRowTime_UpdateTopRowTime_D_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_UpdateTopRowTime_D);
			return cb_updateTopRowTime_UpdateTopRowTime_D_V;
		}

		/// <summary>
		/// Forwards the row index from Java to the managed UpdateTopRowTime, which may be
		/// overridden.
		/// </summary>
		static void n_UpdateTopRowTime_D (IntPtr jnienv, IntPtr native__this, double rowIndex)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateTopRowTime (rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewBase']/method[@name='updateTopRowTime' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("updateTopRowTime", "(D)V", "GetUpdateTopRowTime_DHandler")]
		public virtual unsafe void UpdateTopRowTime (double rowIndex)
		{
			// Same double-argument, void-return pattern as SetTopRowIndex, but it targets
			// updateTopRowTime.
			const string __id = "updateTopRowTime.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One member table per class, keyed by the Java class name and this managed type. Every
		/// method and constructor above resolves its Java target through it using the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/DayViewBase", typeof (DayViewBase));
	}
}

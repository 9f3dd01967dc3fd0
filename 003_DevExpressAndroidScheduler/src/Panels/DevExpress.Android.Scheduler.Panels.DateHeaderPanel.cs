/*
 * Wraps a Java view-group class so managed code can create it, call its layout and hit-test
 * methods, and override them. Each bound method comes as a pair: a public or protected wrapper
 * that calls into Java through the shared _members table, and a static n_ callback that Java
 * invokes so an override in a managed subclass runs instead. Each callback is reached through a
 * lazily built delegate cached in a static field and named by the handler argument of its Register
 * attribute. Array methods copy element changes back in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/DateHeaderPanel", DoNotGenerateAcw=true)]
	public partial class DateHeaderPanel : global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup {
		/// <summary>
		/// Returns the JNI class handle of the bound Java class, taken from _members. It hides the
		/// base class's member of the same name, so code in this class resolves to this Java class
		/// rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so inherited wrapper code looks up
		/// methods on this Java class and not on the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding type as the boundary the runtime
		/// compares against the object's actual managed type when it chooses between virtual and
		/// nonvirtual Java calls.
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
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes ownership of the reference and releases it, or leaves it with the caller.
		/// </summary>
		protected DateHeaderPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']/constructor[@name='DateHeaderPanel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.scheduler.panels.ViewLayoutManager']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe DateHeaderPanel (global::Android.Content.Context? context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager? viewLayoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The stack buffer holds the two JNI arguments only for this call and needs no
				// heap allocation or cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as IntPtr.Zero, which Java receives as null. The same
				// holds for viewLayoutManager on the next line.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// Creation is split into three ordered steps. StartCreateInstance allocates the
				// Java object for GetType(), so a managed subclass gets its own Java class.
				// SetHandle then binds it to this wrapper and takes over the local reference.
				// FinishCreateInstance runs the Java constructor last, so any callback the
				// constructor makes into an overridden method already finds the bound managed
				// peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor returns. Their raw
				// handles sit in __args and could otherwise be released while still in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the cached marshaling delegate for calcHitInfo. It is built on the first request
		/// and then reused for every later registration.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Entry point when Java calls calcHitInfo on an object with a managed peer. It looks up
		/// the existing wrapper without taking ownership of native__this and calls the virtual
		/// CalcHitInfo, so a subclass override runs. The managed result is turned into a new local
		/// JNI reference for Java to receive.
		/// </summary>
		static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CalcHitInfo (x, y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']/method[@name='calcHitInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? CalcHitInfo (int x, int y)
		{
			// The "name.signature" string is the key _members uses to find and cache the Java
			// method ID.
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// For a plain instance this is a virtual Java call. For a managed subclass the
				// member table uses a nonvirtual call, so calling the base from an override does
				// not loop back through n_CalcHitInfo_II.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes the returned local reference and releases it. A null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the managerLayoutChild callback, created lazily in the same way as
		/// the calcHitInfo one.
		/// </summary>
		static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		/// <summary>
		/// Java owns both incoming references, so they are wrapped with DoNotTransfer. The four
		/// ints are passed through unchanged to the managed ManagerLayoutChild.
		/// </summary>
		static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer)!;
			__this.ManagerLayoutChild (childView, left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base ManagerLayoutChild and sends the child view and its left, top, right
		/// and bottom edges to the Java method of this class.
		/// </summary>
		[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected override unsafe void ManagerLayoutChild (global::Android.Views.View childView, int left, int top, int right, int bottom)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
			try {
				// Five slots hold the view handle and the four edge coordinates, in the order the
				// signature "(Landroid/view/View;IIII)V" requires.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps childView alive until Java has finished with the handle taken from it.
				global::System.GC.KeepAlive (childView);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the managerMeasureChild callback.
		/// </summary>
		static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		/// <summary>
		/// The two measure-spec ints arrive from Java unchanged and are passed straight to the
		/// managed override.
		/// </summary>
		static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer)!;
			__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base ManagerMeasureChild and passes the child view with its width and
		/// height measure specs to Java.
		/// </summary>
		[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected override unsafe void ManagerMeasureChild (global::Android.Views.View childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (childView);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the resetLayout callback.
		/// </summary>
		static Delegate? cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		static Delegate GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
		{
			if (cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
				cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
			return cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		}

		/// <summary>
		/// Java's array is copied into a new managed array and passed to the override. Afterwards
		/// the managed elements are written back to the Java array, so an element the override
		/// replaces reaches the Java caller. For example, if the override sets containers[1] to
		/// another instance, index 1 of native_containers is updated too.
		/// </summary>
		static void n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containers)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed array is a copy. Changes to it reach Java only through the CopyArray
			// call that follows.
			var containers = (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.ResetLayout (containers!);
			if (containers != null) {
				JNIEnv.CopyArray (containers, native_containers);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']/method[@name='resetLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]']]"
		[global::Android.Runtime.Register ("resetLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
		public virtual unsafe void ResetLayout (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers)
		{
			// The managed array is copied into a new Java array, because Java cannot read the
			// managed one directly.
			const string __id = "resetLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V";
			IntPtr native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_containers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, element changes Java made are copied back into the caller's
				// array, and the temporary local reference is then deleted. Both steps run only
				// for a non-null array.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setContentOffset callback.
		/// </summary>
		static Delegate? cb_setContentOffset_SetContentOffset_I_V;
		static Delegate GetSetContentOffset_IHandler ()
		{
			if (cb_setContentOffset_SetContentOffset_I_V == null)
				cb_setContentOffset_SetContentOffset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffset_I);
			return cb_setContentOffset_SetContentOffset_I_V;
		}

		/// <summary>
		/// Passes Java's int straight to the managed SetContentOffset.
		/// </summary>
		static void n_SetContentOffset_I (IntPtr jnienv, IntPtr native__this, int contentOffset)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContentOffset (contentOffset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']/method[@name='setContentOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setContentOffset", "(I)V", "GetSetContentOffset_IHandler")]
		public virtual unsafe void SetContentOffset (int contentOffset)
		{
			// Only a primitive is passed, so the finally block has no references to keep alive or
			// release.
			const string __id = "setContentOffset.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (contentOffset);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setMeasureParams callback.
		/// </summary>
		static Delegate? cb_setMeasureParams_SetMeasureParams_II_V;
		static Delegate GetSetMeasureParams_IIHandler ()
		{
			if (cb_setMeasureParams_SetMeasureParams_II_V == null)
				cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
			return cb_setMeasureParams_SetMeasureParams_II_V;
		}

		/// <summary>
		/// headerWidth and virtualHeaderCount arrive from Java in that order and are passed
		/// straight to the managed override.
		/// </summary>
		static void n_SetMeasureParams_II (IntPtr jnienv, IntPtr native__this, int headerWidth, int virtualHeaderCount)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeasureParams (headerWidth, virtualHeaderCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']/method[@name='setMeasureParams' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
		public virtual unsafe void SetMeasureParams (int headerWidth, int virtualHeaderCount)
		{
			// The two ints are passed by value in signature order: headerWidth first, then
			// virtualHeaderCount.
			const string __id = "setMeasureParams.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (headerWidth);
				__args [1] = new JniArgumentValue (virtualHeaderCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the updateLayout callback.
		/// </summary>
		static Delegate? cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		static Delegate GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler ()
		{
			if (cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V == null)
				cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I);
			return cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		}

		/// <summary>
		/// Works like the resetLayout callback, with scrollDelta also passed. Element changes the
		/// override makes are copied back to the Java array.
		/// </summary>
		static void n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, int scrollDelta)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.DateHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var containers = (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.UpdateLayout (containers!, scrollDelta);
			if (containers != null) {
				JNIEnv.CopyArray (containers, native_containers);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='DateHeaderPanel']/method[@name='updateLayout' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
		public virtual unsafe void UpdateLayout (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers, int scrollDelta)
		{
			// As with ResetLayout, a temporary Java array carries the containers. scrollDelta goes
			// in as the second argument, matching the signature.
			const string __id = "updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V";
			IntPtr native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (scrollDelta);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies element changes back to the caller's array and then frees the temporary
				// Java array. Both steps are skipped when containers is null.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
			}
		}

		/// <summary>
		/// The shared member table for this Java class. It is initialized with the static fields
		/// and is used by every wrapper, every callback lookup and class_ref to find and cache
		/// method IDs by their "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/DateHeaderPanel", typeof (DateHeaderPanel));
	}
}

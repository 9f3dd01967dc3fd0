/*
 * Wraps a Java items panel so managed code can call it and Java can call back into managed
 * overrides. Calls out to Java, such as ItemsCount, LogicalIndex, ViewInfo, RecycleView,
 * RequestView and UpdateVerticalOffset, pack their arguments into stack-allocated JniArgumentValue
 * arrays. Each call is dispatched by a name-plus-signature id through the shared static _members
 * table. Calls in from Java go through the static Get...Handler methods named in each Register
 * attribute. These lazily build and cache a delegate to an n_ method, which finds the managed peer
 * for the Java this-pointer and forwards to the virtual member, so a subclass override runs.
 */
using System;

using Java.Interop;
using Android.Runtime;

namespace DevExpress.Android.Scheduler.Panels {
	/// <summary>
	/// Maps the type to the Java class by its JNI name, and DoNotGenerateAcw means no Java wrapper
	/// class is produced for it. The type-parameter attribute records the Java generic bound, which
	/// the managed class cannot express, so ViewInfo is typed as plain Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/scheduler/panels/ItemsPanel", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.devexpress.scheduler.viewInfos.ItemContainerViewInfo"})]
	public abstract class ItemsPanel : global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup {
		// Per-type table that caches the Java class reference and the method IDs looked up by the
		// __id strings; all JNI calls in this class go through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ItemsPanel", typeof (ItemsPanel));

		// Raw JNI handle of the Java class, the same handle that ThresholdClass returns.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Overridden so that JNI calls made by base classes resolve through this type's table, not
		// the base's.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType name this bound type as the boundary between bound and
		// user types, which the runtime uses to choose between virtual and non-virtual Java calls.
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

		// Used when the runtime wraps an already existing Java object; transfer says whether this
		// peer takes ownership of the passed reference.
		protected ItemsPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", "")]
		protected unsafe ItemsPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side already constructed the object and is only
			// attaching this managed peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context or layout manager reaches the Java constructor as a null
				// reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				__args [2] = new JniArgumentValue (logicalIndex);
				// For a subclass type the Java object is allocated first and its constructor runs
				// in FinishCreateInstance. SetHandle binds the peer between the two steps, so
				// callbacks made during Java construction can find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the Java constructor has finished using
				// their handles.
				GC.KeepAlive (context);
				GC.KeepAlive (viewLayoutManager);
			}
		}

		#pragma warning disable 1591

		// Reads the count from Java on every access; nothing is cached here. InvokeVirtual calls
		// Java virtually when this object's type is the bound type and non-virtually otherwise, so
		// an override that calls base does not loop back into itself.
		public virtual unsafe int ItemsCount {
			[global::Android.Runtime.Register ("getItemsCount", "()I", "GetGetItemsCountHandler")]
			get {
				const string __id = "getItemsCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// The getter and setter go straight to Java; a subclass that overrides them also receives
		// the calls Java makes through n_GetLogicalIndex and n_SetLogicalIndex_I.
		public virtual unsafe int LogicalIndex {
			[global::Android.Runtime.Register ("getLogicalIndex", "()I", "GetGetLogicalIndexHandler")]
			get {
				const string __id = "getLogicalIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register ("setLogicalIndex", "(I)V", "GetSetLogicalIndex_IHandler")]
			set {
				const string __id = "setLogicalIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// The Java getter returns the type parameter T, so callers must cast the result.
		// TransferLocalRef hands the returned local reference to the wrapper, which releases it.
		public virtual unsafe global::Java.Lang.Object ViewInfo {
			[global::Android.Runtime.Register ("getViewInfo", "()Lcom/devexpress/scheduler/viewInfos/ItemContainerViewInfo;", "GetGetViewInfoHandler")]
			get {
				const string __id = "getViewInfo.()Lcom/devexpress/scheduler/viewInfos/ItemContainerViewInfo;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setViewInfo", "(Lcom/devexpress/scheduler/viewInfos/ItemContainerViewInfo;)V", "GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_Handler")]
			set {
				const string __id = "setViewInfo.(Lcom/devexpress/scheduler/viewInfos/ItemContainerViewInfo;)V";
				// Makes a fresh local reference, or zero for null, which must be deleted in
				// finally even if the Java call throws. KeepAlive holds value until then.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// The Java result is wrapped as the IViewProviderContainer interface through GetObject,
		// taking ownership of the returned local reference.
		protected virtual unsafe global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer ViewProviderContainer {
			[global::Android.Runtime.Register ("getViewProviderContainer", "()Lcom/devexpress/scheduler/providers/ViewProviderContainer;", "GetGetViewProviderContainerHandler")]
			get {
				const string __id = "getViewProviderContainer.()Lcom/devexpress/scheduler/providers/ViewProviderContainer;";
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Each read wraps whatever SparseArray the Java getter returns at that moment.
		protected virtual unsafe global::Android.Util.SparseArray VisibleViews {
			[global::Android.Runtime.Register ("getVisibleViews", "()Landroid/util/SparseArray;", "GetGetVisibleViewsHandler")]
			get {
				const string __id = "getVisibleViews.()Landroid/util/SparseArray;";
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Subclasses must supply the view. Java reaches this through n_CreateViewStub_II, and
		// ItemsPanelInvoker implements it by calling the Java method.
		[global::Android.Runtime.Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
		protected abstract global::Android.Views.View CreateViewStub (int p0, int p1);

		// A null view is passed to Java as a null reference; KeepAlive holds the view until the
		// Java call returns.
		[global::Android.Runtime.Register ("recycleView", "(Landroid/view/View;I)V", "GetRecycleView_Landroid_view_View_IHandler")]
		protected virtual unsafe void RecycleView (global::Android.Views.View view, int logicalIndex)
		{
			const string __id = "recycleView.(Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (logicalIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Forwards the index to the Java requestView; a subclass override also receives the calls
		// Java makes through n_RequestView_I.
		[global::Android.Runtime.Register ("requestView", "(I)V", "GetRequestView_IHandler")]
		protected virtual unsafe void RequestView (int logicalIndex)
		{
			const string __id = "requestView.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logicalIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Passes height to the Java updateVerticalOffset; overrides also receive Java-side calls
		// through n_UpdateVerticalOffset_I.
		[global::Android.Runtime.Register ("updateVerticalOffset", "(I)V", "GetUpdateVerticalOffset_IHandler")]
		public virtual unsafe void UpdateVerticalOffset (int height)
		{
			const string __id = "updateVerticalOffset.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached callback delegate for getItemsCount. The handler builds it on first request, and
		// the static field keeps it from being collected while native code may still call it.
		static Delegate cb_getItemsCount_GetItemsCount_I;
		static Delegate GetGetItemsCountHandler ()
		{
			if (cb_getItemsCount_GetItemsCount_I == null)
				cb_getItemsCount_GetItemsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemsCount);
			return cb_getItemsCount_GetItemsCount_I;
		}

		// Java calls this for getItemsCount. The this-pointer is a reference borrowed from the JNI
		// caller, so it is looked up with DoNotTransfer. Reading the virtual property returns the
		// subclass's value.
		static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemsCount;
		}

		static Delegate cb_getLogicalIndex_GetLogicalIndex_I;
		static Delegate GetGetLogicalIndexHandler ()
		{
			if (cb_getLogicalIndex_GetLogicalIndex_I == null)
				cb_getLogicalIndex_GetLogicalIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogicalIndex);
			return cb_getLogicalIndex_GetLogicalIndex_I;
		}

		// Same lookup pattern as n_GetItemsCount, forwarding to the LogicalIndex getter.
		static int n_GetLogicalIndex (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogicalIndex;
		}

		static Delegate cb_setLogicalIndex_SetLogicalIndex_I_V;
		static Delegate GetSetLogicalIndex_IHandler ()
		{
			if (cb_setLogicalIndex_SetLogicalIndex_I_V == null)
				cb_setLogicalIndex_SetLogicalIndex_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogicalIndex_I);
			return cb_setLogicalIndex_SetLogicalIndex_I_V;
		}

		// Assigns through the virtual setter, so an overriding setter sees values that Java sets.
		static void n_SetLogicalIndex_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogicalIndex = logicalIndex;
		}

		static Delegate cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_;
		static Delegate GetGetViewInfoHandler ()
		{
			if (cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_ == null)
				cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewInfo);
			return cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_;
		}

		// The result goes back to Java as a new local reference, which the JNI caller then owns; a
		// null ViewInfo returns zero.
		static IntPtr n_GetViewInfo (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewInfo);
		}

		static Delegate cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo__V;
		static Delegate GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_Handler ()
		{
			if (cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo__V == null)
				cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_);
			return cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo__V;
		}

		// The incoming view-info reference is also borrowed, so it is wrapped with DoNotTransfer
		// and left for the JNI frame to release.
		static void n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_ItemContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object viewInfo = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			__this.ViewInfo = viewInfo;
		}

		static Delegate cb_getViewProviderContainer_GetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
		static Delegate GetGetViewProviderContainerHandler ()
		{
			if (cb_getViewProviderContainer_GetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ == null)
				cb_getViewProviderContainer_GetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewProviderContainer);
			return cb_getViewProviderContainer_GetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
		}

		// Returns the container as a new local reference for the Java caller, or zero if the
		// property is null.
		static IntPtr n_GetViewProviderContainer (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewProviderContainer);
		}

		static Delegate cb_getVisibleViews_GetVisibleViews_Landroid_util_SparseArray_;
		static Delegate GetGetVisibleViewsHandler ()
		{
			if (cb_getVisibleViews_GetVisibleViews_Landroid_util_SparseArray_ == null)
				cb_getVisibleViews_GetVisibleViews_Landroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisibleViews);
			return cb_getVisibleViews_GetVisibleViews_Landroid_util_SparseArray_;
		}

		// Returns the SparseArray as a new local reference for the Java caller.
		static IntPtr n_GetVisibleViews (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleViews);
		}

		static Delegate cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
		static Delegate GetCreateViewStub_IIHandler ()
		{
			if (cb_createViewStub_CreateViewStub_II_Landroid_view_View_ == null)
				cb_createViewStub_CreateViewStub_II_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateViewStub_II);
			return cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
		}

		// Forwards to the subclass's CreateViewStub and passes the created view back to Java as a
		// new local reference.
		static IntPtr n_CreateViewStub_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateViewStub (p0, p1));
		}

		static Delegate cb_recycleView_RecycleView_Landroid_view_View_I_V;
		static Delegate GetRecycleView_Landroid_view_View_IHandler ()
		{
			if (cb_recycleView_RecycleView_Landroid_view_View_I_V == null)
				cb_recycleView_RecycleView_Landroid_view_View_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RecycleView_Landroid_view_View_I);
			return cb_recycleView_RecycleView_Landroid_view_View_I_V;
		}

		// Both references are borrowed from the JNI caller. The view is wrapped without ownership
		// before it is forwarded to the virtual RecycleView.
		static void n_RecycleView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int logicalIndex)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.RecycleView (view, logicalIndex);
		}

		static Delegate cb_requestView_RequestView_I_V;
		static Delegate GetRequestView_IHandler ()
		{
			if (cb_requestView_RequestView_I_V == null)
				cb_requestView_RequestView_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RequestView_I);
			return cb_requestView_RequestView_I_V;
		}

		// Forwards Java's requestView call to the managed virtual RequestView.
		static void n_RequestView_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestView (logicalIndex);
		}

		static Delegate cb_updateVerticalOffset_UpdateVerticalOffset_I_V;
		static Delegate GetUpdateVerticalOffset_IHandler ()
		{
			if (cb_updateVerticalOffset_UpdateVerticalOffset_I_V == null)
				cb_updateVerticalOffset_UpdateVerticalOffset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateVerticalOffset_I);
			return cb_updateVerticalOffset_UpdateVerticalOffset_I_V;
		}

		// Forwards Java's updateVerticalOffset call to the managed virtual UpdateVerticalOffset.
		static void n_UpdateVerticalOffset_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			DevExpress.Android.Scheduler.Panels.ItemsPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ItemsPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateVerticalOffset (height);
		}

		#pragma warning restore 1591
	}
}

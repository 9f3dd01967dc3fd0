/*
 * Exposes a Java time ruler header panel, a subclass of ItemsPanel, to managed code. Each member
 * forwards through JNI to the Java method with the same signature. Every overridable Java method
 * also has a cached delegate and a static n_ entry point, so Java can reach a managed override.
 * All class and method lookups go through the shared _members table, keyed by the Java class name.
 * Outgoing calls pack arguments into stack-allocated JniArgumentValue arrays and keep reference
 * arguments alive until the call returns. A constructor must attach a Java object before any
 * instance member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace DevExpress.Android.Scheduler.Panels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerHeaderPanel']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/TimeRulerHeaderPanel", DoNotGenerateAcw=true)]
	public class TimeRulerHeaderPanel : global::DevExpress.Android.Scheduler.Panels.ItemsPanel {
		/// <summary>
		/// Links the Java class name to this managed type. The class handle, the constructor and
		/// every method invocation below resolve through this table, so the name must match the
		/// Java class or the JNI class lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/TimeRulerHeaderPanel", typeof (TimeRulerHeaderPanel));

		/// <summary>
		/// Hides the ItemsPanel class_ref, so code in this assembly reading it gets this panel's
		/// own JNI class handle.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Registration can happen in either order.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Registration can happen in either order.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Registration can happen in either order.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an already existing Java object. The transfer argument
		/// decides whether the wrapper takes over the javaReference.
		/// </summary>
		protected TimeRulerHeaderPanel (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe TimeRulerHeaderPanel (global::Android.Content.Context? context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager? viewLayoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a nonzero handle means a peer was
			// already attached, as when Java created the object and activated this wrapper. The
			// constructor returns without making a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in constructor signature order. A null context or layout manager
				// becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (viewLayoutManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// StartCreateInstance allocates a Java object for this.GetType(), so a managed
				// subclass gets its own Java class. The Java constructor only runs in
				// FinishCreateInstance, after SetHandle has attached the reference, so callbacks
				// made during construction can already resolve this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this.GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the newly created local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// __args carries only raw handles, so both wrappers are kept alive until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for the calcHitInfo callback. It is null until first
		/// requested, then reused.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CalcHitInfo. The runtime calls it when registering
		/// natives for a managed subclass that overrides CalcHitInfo, so Java calls land in
		/// n_CalcHitInfo_II.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Resolves the managed peer of native__this without taking ownership and calls the virtual
		/// CalcHitInfo, so overrides run. The result is returned to Java as a new local reference.
		/// </summary>
		static nint n_CalcHitInfo_II (nint jnienv, nint native__this, int x, int y)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CalcHitInfo (x, y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerHeaderPanel']/method[@name='calcHitInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo CalcHitInfo (int x, int y)
		{
			// Name plus JNI signature. The invoke helper uses this key to find the Java method ID
			// once and reuse it on later calls.
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes x before y, matching the (II) parameter order of the Java method.
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper. The
				// null-forgiving operator adds no null check.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the createViewStub callback. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Requested by the runtime only for a managed subclass that overrides CreateViewStub, so
		/// that Java's calls to createViewStub reach n_CreateViewStub_II.
		/// </summary>
		static Delegate GetCreateViewStub_IIHandler ()
		{
			if (cb_createViewStub_CreateViewStub_II_Landroid_view_View_ == null)
				cb_createViewStub_CreateViewStub_II_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateViewStub_II);
			return cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
		}

		/// <summary>
		/// Java calls this when it needs a view for an item. It resolves the panel without owning
		/// the handle and calls the virtual CreateViewStub, so a managed override can supply the
		/// view. The returned view is handed back to Java as a new local reference.
		/// </summary>
		static nint n_CreateViewStub_II (nint jnienv, nint native__this, int itemIndex, int backColor)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateViewStub (itemIndex, backColor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerHeaderPanel']/method[@name='createViewStub' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
		protected override unsafe global::Android.Views.View CreateViewStub (int itemIndex, int backColor)
		{
			const string __id = "createViewStub.(II)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// itemIndex goes first and backColor second, both as plain ints, matching the (II)
				// signature. Swapping them would pass the color as the index.
				__args [0] = new JniArgumentValue (itemIndex);
				__args [1] = new JniArgumentValue (backColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns a local reference to the new view, and TransferLocalRef
				// makes the managed wrapper its owner. The null-forgiving operator performs no
				// check.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the managerLayoutChild callback. It is built lazily and reused.
		/// </summary>
		static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
#pragma warning disable 0169
		/// <summary>
		/// Used by the runtime when a managed subclass overrides ManagerLayoutChild, binding the
		/// Java method to n_ManagerLayoutChild_Landroid_view_View_IIII.
		/// </summary>
		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		/// <summary>
		/// Resolves the panel and the child view from their handles without ownership, then
		/// forwards the four edge values unchanged to the virtual ManagerLayoutChild. A null child
		/// handle yields a null childView.
		/// </summary>
		static void n_ManagerLayoutChild_Landroid_view_View_IIII (nint jnienv, nint native__this, nint native_childView, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerLayoutChild (childView, left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerHeaderPanel']/method[@name='managerLayoutChild' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected override unsafe void ManagerLayoutChild (global::Android.Views.View? childView, int left, int top, int right, int bottom)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
			try {
				// Five slots: the child handle followed by left, top, right and bottom, in the
				// order of the (Landroid/view/View;IIII)V signature. Any reordering would swap
				// edges in Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the child wrapper alive until Java has used its raw handle.
				global::System.GC.KeepAlive (childView);
			}
		}

		/// <summary>
		/// Cached delegate for the managerMeasureChild callback. It is created on first use and
		/// then reused.
		/// </summary>
		static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this when a managed subclass overrides ManagerMeasureChild, so Java
		/// calls reach n_ManagerMeasureChild_Landroid_view_View_II.
		/// </summary>
		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		/// <summary>
		/// Resolves the panel and child without owning their handles. Both integers are forwarded
		/// untouched to the virtual ManagerMeasureChild.
		/// </summary>
		static void n_ManagerMeasureChild_Landroid_view_View_II (nint jnienv, nint native__this, nint native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerHeaderPanel']/method[@name='managerMeasureChild' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected override unsafe void ManagerMeasureChild (global::Android.Views.View? childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
			try {
				// Puts the child handle first, then the width and height integers in signature
				// order, passed as they arrive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the child wrapper reachable until the JNI call returns, because only its
				// raw handle was passed.
				global::System.GC.KeepAlive (childView);
			}
		}

		/// <summary>
		/// Cached delegate for the setViewInfo callback. It is created on first request and reused.
		/// </summary>
		static Delegate? cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V;
#pragma warning disable 0169
		/// <summary>
		/// Used by the runtime when a managed subclass overrides SetViewInfo, binding the Java
		/// method to the static n_SetViewInfo entry point below.
		/// </summary>
		static Delegate GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_Handler ()
		{
			if (cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V == null)
				cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_);
			return cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V;
		}

		/// <summary>
		/// Resolves the panel and the view info object from their handles without taking ownership.
		/// It then calls the virtual SetViewInfo, so a managed override sees every view info Java
		/// supplies.
		/// </summary>
		static void n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_ (nint jnienv, nint native__this, nint native_viewInfo)
		{
			global::DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo? viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetViewInfo (viewInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerHeaderPanel']/method[@name='setViewInfo' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.TimeRulerHeaderContainerViewInfo']]"
		[global::Android.Runtime.Register ("setViewInfo", "(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;)V", "GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_Handler")]
		public virtual unsafe void SetViewInfo (global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo? viewInfo)
		{
			const string __id = "setViewInfo.(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view info becomes IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view info wrapper alive until the Java call has finished with the raw
				// handle in __args.
				global::System.GC.KeepAlive (viewInfo);
			}
		}
	}
}

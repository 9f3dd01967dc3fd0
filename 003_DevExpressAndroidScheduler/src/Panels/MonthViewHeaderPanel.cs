/*
 * Exposes a Java header panel view class to managed code by forwarding each member through JNI to
 * the Java method with the same signature. Each overridable Java method also gets a cached
 * delegate and a static entry point, so Java can call back into a managed override. Every lookup
 * goes through the shared _members table, which is keyed by the Java class name. Outgoing calls
 * pack their arguments into a stack-allocated JniArgumentValue array and invoke through
 * _members.InstanceMethods. Incoming calls resolve the managed peer from the Java this handle and
 * then call the virtual member. One of the constructors must have tied this wrapper to a Java
 * object before any instance method is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace DevExpress.Android.Scheduler.Panels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='MonthViewHeaderPanel']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/MonthViewHeaderPanel", DoNotGenerateAcw=true)]
	public class MonthViewHeaderPanel : global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup {
		/// <summary>
		/// Pairs the Java class name with this managed type. The class handle, the constructor and
		/// every method call in this class resolve through this one table, so the string must name
		/// the Java class exactly or the JNI class lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/MonthViewHeaderPanel", typeof (MonthViewHeaderPanel));

		/// <summary>
		/// Hides the base class_ref, so code in this assembly that reads it gets this panel's JNI
		/// class handle rather than the parent's.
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
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the reference passed in javaReference.
		/// </summary>
		protected MonthViewHeaderPanel (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe MonthViewHeaderPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero handle here means a peer is
			// already attached. This happens, for example, when Java created the object and
			// activated this wrapper; in that case no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Holds two slots, one per Java constructor parameter, in signature order. A null
				// argument becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// StartCreateInstance allocates the Java object for the runtime type of this, so a
				// managed subclass gets its own Java class. The Java constructor runs only in
				// FinishCreateInstance, after SetHandle has tied the new reference to this
				// wrapper. As a result, callbacks made during construction already find the
				// managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this.GetType (), __args);
				// TransferLocalRef hands the local reference to this wrapper, which owns it from
				// then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// Only raw handles went into __args, so these calls keep both wrappers, and their
				// JNI references, alive until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for the calcHitInfo callback. It stays null until first
		/// requested, then is reused.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
#pragma warning disable 0169
		/// <summary>
		/// This method is named by the Register attribute on CalcHitInfo. The runtime calls it when
		/// registering native methods for a managed subclass that overrides CalcHitInfo, which
		/// routes Java calls to n_CalcHitInfo_II.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer of native__this without taking
		/// ownership of the handle and calls the virtual CalcHitInfo, so any managed override runs.
		/// The result goes back as a new local reference for Java to take over.
		/// </summary>
		static nint n_CalcHitInfo_II (nint jnienv, nint native__this, int x, int y)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CalcHitInfo (x, y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='MonthViewHeaderPanel']/method[@name='calcHitInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo CalcHitInfo (int x, int y)
		{
			// Method name plus JNI signature. The invoke helper uses this key to find the Java
			// method ID and reuse it on later calls.
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes x before y, matching the (II) order of the Java signature.
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method hands back a local reference, and TransferLocalRef gives it to
				// the returned wrapper. The null-forgiving operator performs no check.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the managerLayoutChild callback. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
#pragma warning disable 0169
		/// <summary>
		/// The runtime uses this only when a managed subclass overrides ManagerLayoutChild, to bind
		/// the Java method to n_ManagerLayoutChild_Landroid_view_View_IIII.
		/// </summary>
		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		/// <summary>
		/// Resolves both the panel and the child view from their handles without taking ownership.
		/// It then calls the overridable ManagerLayoutChild with the four edge values unchanged. A
		/// null child handle arrives as a null childView.
		/// </summary>
		static void n_ManagerLayoutChild_Landroid_view_View_IIII (nint jnienv, nint native__this, nint native_childView, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerLayoutChild (childView, left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='MonthViewHeaderPanel']/method[@name='managerLayoutChild' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected override unsafe void ManagerLayoutChild (global::Android.Views.View? childView, int left, int top, int right, int bottom)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
			try {
				// Five slots: the child handle first, then left, top, right and bottom, as in the
				// (Landroid/view/View;IIII)V signature. Reordering them would swap edges on the
				// Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps childView's wrapper alive until the Java call has finished using its raw
				// handle.
				global::System.GC.KeepAlive (childView);
			}
		}

		/// <summary>
		/// Cached delegate for the managerMeasureChild callback. It is created lazily and reused.
		/// </summary>
		static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime for a managed subclass overriding ManagerMeasureChild, so that
		/// Java calls reach n_ManagerMeasureChild_Landroid_view_View_II.
		/// </summary>
		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		/// <summary>
		/// Resolves the panel and the child from their handles without owning them. It then
		/// forwards both integer arguments unchanged to the virtual ManagerMeasureChild.
		/// </summary>
		static void n_ManagerMeasureChild_Landroid_view_View_II (nint jnienv, nint native__this, nint native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='MonthViewHeaderPanel']/method[@name='managerMeasureChild' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected override unsafe void ManagerMeasureChild (global::Android.Views.View? childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
			try {
				// Puts the child handle first, then the width and height integers in signature
				// order, unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the child wrapper reachable until the JNI call returns, since only its raw
				// handle was passed.
				global::System.GC.KeepAlive (childView);
			}
		}

		/// <summary>
		/// Cached delegate for the resetLayout callback. It is built on first request and reused.
		/// </summary>
		static Delegate? cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V;
#pragma warning disable 0169
		/// <summary>
		/// Used by the runtime when a managed subclass overrides ResetLayout, binding the Java
		/// method to n_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer_.
		/// </summary>
		static Delegate GetResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler ()
		{
			if (cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V == null)
				cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer_);
			return cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V;
		}

		/// <summary>
		/// The container reaches managed code as the IViewProviderContainer interface type. It is
		/// resolved without taking ownership of the handle and passed to the virtual ResetLayout.
		/// </summary>
		static void n_ResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ (nint jnienv, nint native__this, nint native_viewProviderContainer)
		{
			global::DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProviderContainer = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_viewProviderContainer, JniHandleOwnership.DoNotTransfer);
			__this.ResetLayout (viewProviderContainer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='MonthViewHeaderPanel']/method[@name='resetLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("resetLayout", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V", "GetResetLayout_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler")]
		public virtual unsafe void ResetLayout (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProviderContainer)
		{
			const string __id = "resetLayout.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to obtain its JNI handle. A null
				// container becomes a null Java argument.
				__args [0] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the container's wrapper alive until Java has finished with the raw handle
				// passed in __args.
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}
	}
}

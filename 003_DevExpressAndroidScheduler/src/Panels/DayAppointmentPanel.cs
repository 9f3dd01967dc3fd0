/*
 * Wraps a Java day-view appointment panel so managed code can create it and call its hit-test,
 * view-stub, child layout, child measure, scroll-index and view-info methods through JNI. Each
 * public or protected method packs its arguments into a stack-allocated JNI argument array and
 * invokes the Java method by name and signature through the shared `_members` table. Each paired
 * static `n_` method runs the other way: Java calls it, it finds the managed peer for the Java
 * `this`, and it calls the virtual method so a managed subclass override takes effect. The
 * `Get...Handler` methods build those callback delegates on first request and reuse them.
 */
using System;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using Android.Content;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	/// <summary>
	/// Binds this type to the named Java class. `DoNotGenerateAcw=true` stops a separate Java
	/// wrapper class from being produced for this type, because the Java class already exists.
	/// </summary>
	[Register("com/devexpress/scheduler/panels/DayAppointmentPanel", DoNotGenerateAcw=true)]
	public class DayAppointmentPanel : global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase {
		/// <summary>
		/// One member table is shared by every instance. It resolves the Java class and looks up
		/// method IDs from the "name.signature" strings passed to each invoke call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/DayAppointmentPanel", typeof (DayAppointmentPanel));

		/// <summary>
		/// `new` hides the base class's `class_ref`, so code in this type gets this Java class
		/// rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed peer. `transfer` says whether the peer
		/// takes over the JNI reference or only borrows it.
		/// </summary>
		protected DayAppointmentPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", "")]
		public unsafe DayAppointmentPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a managed subclass is created from the Java side, the handle is already set at
			// this point. Returning here avoids building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument goes to Java as a null reference (`IntPtr.Zero`), so the Java
				// constructor decides how to handle a missing context or layout manager.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				__args [2] = new JniArgumentValue (logicalIndex);
				// Passing `GetType()` lets a managed subclass get its own Java-side class. The
				// handle is set before `FinishCreateInstance` so that callbacks made while the
				// Java constructor runs can find this peer. `TransferLocalRef` lets the peer take
				// over the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", this, __args);
			} finally {
				// This keeps the managed wrappers reachable until the JNI call that used their raw
				// handles has returned. Otherwise they could be collected and their references
				// released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to reach `n_CalcHitInfo_II`. It starts null and is
		/// filled in on first request.
		/// </summary>
		static Delegate cb_calcHitInfo_CalcHitInfo_II_I;
#pragma warning disable 0169
		/// <summary>
		/// This is the method named in the third argument of `CalcHitInfo`'s Register attribute.
		/// The runtime calls it when a managed subclass overrides `calcHitInfo` and the Java method
		/// must be routed to managed code.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_I == null)
				cb_calcHitInfo_CalcHitInfo_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_I;
		}

		static int n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			// Uses `DoNotTransfer` because the JNI reference belongs to the Java caller. The peer
			// only borrows it.
			global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override runs. Without an override, the call
			// goes back to the Java implementation.
			return __this.CalcHitInfo (x, y);
		}
#pragma warning restore 0169

		[Register ("calcHitInfo", "(II)I", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe int CalcHitInfo (int x, int y)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// When the instance is exactly this type, the call uses virtual dispatch. For a
			// managed subclass, it calls this class's Java method non-virtually, so a base call
			// from an override cannot loop back into the override.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("calcHitInfo.(II)I", this, __args);
		}

		static Delegate cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCreateViewStub_IIHandler ()
		{
			if (cb_createViewStub_CreateViewStub_II_Landroid_view_View_ == null)
				cb_createViewStub_CreateViewStub_II_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateViewStub_II);
			return cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
		}

		static IntPtr n_CreateViewStub_II (IntPtr jnienv, IntPtr native__this, int itemIndex, int backColor)
		{
			global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed `View` result into a fresh local JNI reference for the Java
			// caller to own.
			return JNIEnv.ToLocalJniHandle (__this.CreateViewStub (itemIndex, backColor));
		}
#pragma warning restore 0169

		[Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
		protected override unsafe global::Android.Views.View CreateViewStub (int itemIndex, int backColor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (itemIndex);
			__args [1] = new JniArgumentValue (backColor);
			// `TransferLocalRef` hands the returned local reference to `GetObject`, which releases
			// it and returns a managed `View` peer (an existing one if present). `itemIndex` and
			// `backColor` are passed to Java unchanged.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createViewStub.(II)Landroid/view/View;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V;
#pragma warning disable 0169
		static Delegate GetLayoutChildCore_Landroid_view_View_IIIIHandler ()
		{
			if (cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V == null)
				cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_LayoutChildCore_Landroid_view_View_IIII);
			return cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V;
		}

		static void n_LayoutChildCore_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The child view is also borrowed, not owned, so its JNI reference stays with the Java
			// caller.
			global::Android.Views.View childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.LayoutChildCore (childView, left, top, right, bottom);
		}
#pragma warning restore 0169

		[Register ("layoutChildCore", "(Landroid/view/View;IIII)V", "GetLayoutChildCore_Landroid_view_View_IIIIHandler")]
		protected override unsafe void LayoutChildCore (global::Android.Views.View childView, int left, int top, int right, int bottom)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				// The `left`, `top`, `right` and `bottom` edges go to Java as given; nothing here
				// checks that `left` is at most `right` or that `top` is at most `bottom`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("layoutChildCore.(Landroid/view/View;IIII)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (childView);
			}
		}

		static Delegate cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V;
#pragma warning disable 0169
		static Delegate GetMeasureChildCore_Landroid_view_View_IIHandler ()
		{
			if (cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V == null)
				cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_MeasureChildCore_Landroid_view_View_II);
			return cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V;
		}

		static void n_MeasureChildCore_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			// The measure specs arrive as the packed Android mode-and-size integers and are passed
			// on without being decoded.
			__this.MeasureChildCore (childView, widthMeasureSpec, heightMeasureSpec);
		}
#pragma warning restore 0169

		[Register ("measureChildCore", "(Landroid/view/View;II)V", "GetMeasureChildCore_Landroid_view_View_IIHandler")]
		protected override unsafe void MeasureChildCore (global::Android.Views.View childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				// A null `childView` reaches Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("measureChildCore.(Landroid/view/View;II)V", this, __args);
			} finally {
				// Keeps `childView` alive until the Java measure call has returned, because only
				// its raw handle was passed.
				global::System.GC.KeepAlive (childView);
			}
		}

		static Delegate cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V;
#pragma warning disable 0169
		static Delegate GetOnTopVisibleCellIndexChanged_IIIIHandler ()
		{
			if (cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V == null)
				cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnTopVisibleCellIndexChanged_IIII);
			return cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V;
		}

		static void n_OnTopVisibleCellIndexChanged_IIII (IntPtr jnienv, IntPtr native__this, int oldTopVisibleIndex, int oldTopVirtualIndex, int oldBottomVisibleIndex, int oldBottomVirtualIndex)
		{
			global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The four arguments are the top and bottom indices from before the change, in visible
			// and virtual form, in that order; the callback forwards them unchanged.
			__this.OnTopVisibleCellIndexChanged (oldTopVisibleIndex, oldTopVirtualIndex, oldBottomVisibleIndex, oldBottomVirtualIndex);
		}
#pragma warning restore 0169

		[Register ("onTopVisibleCellIndexChanged", "(IIII)V", "GetOnTopVisibleCellIndexChanged_IIIIHandler")]
		protected override unsafe void OnTopVisibleCellIndexChanged (int oldTopVisibleIndex, int oldTopVirtualIndex, int oldBottomVisibleIndex, int oldBottomVirtualIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (oldTopVisibleIndex);
			__args [1] = new JniArgumentValue (oldTopVirtualIndex);
			__args [2] = new JniArgumentValue (oldBottomVisibleIndex);
			__args [3] = new JniArgumentValue (oldBottomVirtualIndex);
			// Dispatch works the same way as in `CalcHitInfo`: virtual for this exact type,
			// non-virtual to this class's method for a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTopVisibleCellIndexChanged.(IIII)V", this, __args);
		}

		static Delegate cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler ()
		{
			if (cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V == null)
				cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_);
			return cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
		}

		static void n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
		{
			global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view info from Java is wrapped without taking ownership before the virtual
			// `SetViewInfo` is called.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetViewInfo (viewInfo);
		}
#pragma warning restore 0169

		[Register ("setViewInfo", "(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V", "GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler")]
		public virtual unsafe void SetViewInfo (global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo viewInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears or resets the Java side's view info, depending on the Java
				// implementation; this method does not reject null.
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewInfo.(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V", this, __args);
			} finally {
				// Keeps `viewInfo` alive until the Java call has returned, because only its raw
				// handle was passed.
				global::System.GC.KeepAlive (viewInfo);
			}
		}

	}
}

/*
 * Exposes the Java class com/devexpress/scheduler/panels/WeekDayCellPanel to managed code as an
 * ItemsPanel subclass, built on the same two-way JNI bridge. Managed calls marshal their arguments
 * onto the stack and invoke the Java method by its name-and-signature string. Java callbacks
 * arrive through static n_ handlers, which wrap the borrowed references and dispatch to the
 * virtual members. Unlike the appointment panel, its creating constructor is protected, so new
 * Java instances come only from subclasses. It takes a single width through SetMeasureParams and a
 * CellContainerViewInfo through SetViewInfo.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

using DevExpress.Android.Scheduler.ViewInfos.Containers;

namespace DevExpress.Android.Scheduler.Panels;

#region Bindings
/// <summary>
/// No Java callable wrapper is emitted for this type; the named Java class is bound as it stands.
/// </summary>
[global::Android.Runtime.Register("com/devexpress/scheduler/panels/WeekDayCellPanel", DoNotGenerateAcw = true)]
public class WeekDayCellPanel : global::DevExpress.Android.Scheduler.Panels.ItemsPanel {
	/// <summary>
	/// Method lookups for every __id string below go through this table, so each string must match
	/// its Java declaration and signature exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/WeekDayCellPanel", typeof (WeekDayCellPanel));

	/// <summary>
	/// Shadows the base class_ref so this type reports its own Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2028", Justification = "The base type of this class has a DynamicallyAccessedMembersAttribute that applies to all derived classes.")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2028", Justification = "The base type of this class has a DynamicallyAccessedMembersAttribute that applies to all derived classes.")]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2028", Justification = "The base type of this class has a DynamicallyAccessedMembersAttribute that applies to all derived classes.")]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Lets the runtime wrap an existing Java WeekDayCellPanel; transfer decides whether the passed
	/// reference is adopted or only borrowed.
	/// </summary>
	protected WeekDayCellPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", "")]
	protected unsafe WeekDayCellPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V";

		// Skips creation when a handle is already set, for example when the runtime is wrapping an
		// existing Java object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : viewLayoutManager.Handle);
			__args [2] = new JniArgumentValue (logicalIndex);
			// The local reference returned here must be adopted by SetHandle before
			// FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps both object arguments alive until Java construction has finished with their
			// handles.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (viewLayoutManager);
		}
	}

	static Delegate? cb_calcHitInfo_CalcHitInfo_II_I;
#pragma warning disable 0169
	/// <summary>
	/// Builds the CalcHitInfo callback delegate on first request and returns the cached one
	/// afterwards; it is found by the name given in the Register attribute.
	/// </summary>
	static Delegate GetCalcHitInfo_IIHandler ()
	{
		if (cb_calcHitInfo_CalcHitInfo_II_I is null)
			cb_calcHitInfo_CalcHitInfo_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_CalcHitInfo_II);
		return cb_calcHitInfo_CalcHitInfo_II_I;
	}

	/// <summary>
	/// Java-to-managed entry for calcHitInfo: the Java object is wrapped without taking ownership,
	/// then the virtual CalcHitInfo produces the int handed back.
	/// </summary>
	static int n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CalcHitInfo (x, y);
	}
#pragma warning restore 0169

	[Register ("calcHitInfo", "(II)I", "GetCalcHitInfo_IIHandler")]
	public virtual unsafe int CalcHitInfo (int x, int y)
	{
		const string __id = "calcHitInfo.(II)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		// A base call from a managed override runs the Java implementation non-virtually rather
		// than recursing into the override.
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetCreateViewStub_IIHandler ()
	{
		if (cb_createViewStub_CreateViewStub_II_Landroid_view_View_ is null)
			cb_createViewStub_CreateViewStub_II_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateViewStub_II);
		return cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
	}

	/// <summary>
	/// Returns a new local reference for the View produced by CreateViewStub, as Java expects for
	/// an object result.
	/// </summary>
	static IntPtr n_CreateViewStub_II (IntPtr jnienv, IntPtr native__this, int itemIndex, int backColor)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CreateViewStub (itemIndex, backColor));
	}
#pragma warning restore 0169

	[Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
	protected override unsafe global::Android.Views.View CreateViewStub (int itemIndex, int backColor)
	{
		const string __id = "createViewStub.(II)Landroid/view/View;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (itemIndex);
		__args [1] = new JniArgumentValue (backColor);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The wrapper takes ownership of the local reference Java returned.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
#pragma warning disable 0169
	static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
	{
		if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V is null)
			cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
		return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
	}

	/// <summary>
	/// Wraps the borrowed child reference and forwards the child's left, top, right and bottom
	/// bounds unchanged.
	/// </summary>
	static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer)!;
		__this.ManagerLayoutChild (childView, left, top, right, bottom);
	}
#pragma warning restore 0169

	[Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
	protected override unsafe void ManagerLayoutChild (global::Android.Views.View childView, int left, int top, int right, int bottom)
	{
		const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null childView becomes a null Java reference.
			__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// childView stays reachable until the Java layout call has returned.
			global::System.GC.KeepAlive (childView);
		}
	}

	static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
#pragma warning disable 0169
	static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
	{
		if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V is null)
			cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
		return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
	}

	/// <summary>
	/// Passes both measure specs through as Android packed size-and-mode values, with no decoding
	/// here.
	/// </summary>
	static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer)!;
		__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
	}
#pragma warning restore 0169

	[Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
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
			// Keeps childView's handle valid for the duration of the Java measure call.
			global::System.GC.KeepAlive (childView);
		}
	}

	/// <summary>
	/// Caches the delegate for setMeasureParams; like the other cb_ fields, it is shared by all
	/// instances.
	/// </summary>
	static Delegate? cb_setMeasureParams_SetMeasureParams_I_V;
#pragma warning disable 0169
	static Delegate GetSetMeasureParams_IHandler ()
	{
		if (cb_setMeasureParams_SetMeasureParams_I_V is null)
			cb_setMeasureParams_SetMeasureParams_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMeasureParams_I);
		return cb_setMeasureParams_SetMeasureParams_I_V;
	}

	/// <summary>
	/// Lets a managed override of SetMeasureParams receive the container width that Java passes in.
	/// </summary>
	static void n_SetMeasureParams_I (IntPtr jnienv, IntPtr native__this, int containerWidth)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetMeasureParams (containerWidth);
	}
#pragma warning restore 0169

	[Register ("setMeasureParams", "(I)V", "GetSetMeasureParams_IHandler")]
	public virtual unsafe void SetMeasureParams (int containerWidth)
	{
		const string __id = "setMeasureParams.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// containerWidth goes to Java as a plain int with no range check on the managed side.
		__args [0] = new JniArgumentValue (containerWidth);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
#pragma warning disable 0169
	static Delegate GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler ()
	{
		if (cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V is null)
			cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_);
		return cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
	}

	/// <summary>
	/// The view info reference belongs to the Java caller, so it is wrapped as
	/// CellContainerViewInfo with DoNotTransfer.
	/// </summary>
	static void n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer)!;
		__this.SetViewInfo (viewInfo);
	}
#pragma warning restore 0169

	[Register ("setViewInfo", "(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V", "GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler")]
	public virtual unsafe void SetViewInfo (global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo viewInfo)
	{
		const string __id = "setViewInfo.(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null viewInfo reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps viewInfo reachable until the Java call has returned.
			global::System.GC.KeepAlive (viewInfo);
		}
	}

}
#endregion

/*
 * Exposes the Java class com/devexpress/scheduler/panels/WeekDayAppointmentPanel to managed code
 * as a subclass of ItemsPanel. Each callable member packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the matching Java method through the shared _members table,
 * found by the name-and-signature string in its __id constant. Each method Java may call back into
 * has a static n_ handler. That handler turns the raw JNI references into managed wrappers and
 * dispatches to the virtual member, so a managed subclass override runs in place of the Java code.
 * The Get...Handler methods build that callback delegate once and cache it in a static field. A
 * Java peer has to exist before any method is used, made by the public constructor or handed to
 * the protected one.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

using DevExpress.Android.Scheduler.ViewInfos.Containers;

namespace DevExpress.Android.Scheduler.Panels;

#region Bindings
/// <summary>
/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper for this type, because
/// the Java class named in the attribute already exists and is bound directly.
/// </summary>
[global::Android.Runtime.Register("com/devexpress/scheduler/panels/WeekDayAppointmentPanel", DoNotGenerateAcw = true)]
public class WeekDayAppointmentPanel : global::DevExpress.Android.Scheduler.Panels.ItemsPanel {
	/// <summary>
	/// Holds the JNI class reference and the per-signature method lookups for the Java class. Each
	/// __id string below is resolved here, so it must match the Java declaration exactly, including
	/// the JNI type signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/WeekDayAppointmentPanel", typeof (WeekDayAppointmentPanel));

	/// <summary>
	/// Hides the base class_ref, so code asking this type for its Java class gets
	/// WeekDayAppointmentPanel rather than ItemsPanel.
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
	/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
	/// wrapper takes over the passed reference or only borrows it.
	/// </summary>
	protected WeekDayAppointmentPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", "")]
	public unsafe WeekDayAppointmentPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V";

		// A handle is already set when the object is being built around an existing Java instance,
		// and in that case a second Java object must not be created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument reaches Java as a null reference; nothing is checked on the managed
			// side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : viewLayoutManager.Handle);
			__args [2] = new JniArgumentValue (logicalIndex);
			// Passing the runtime type lets a managed subclass get a Java instance of its own Java
			// class. SetHandle must adopt the returned local reference before FinishCreateInstance
			// runs, because that call uses this object's handle to complete construction with the
			// same three arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps context and viewLayoutManager reachable, and so their JNI references valid,
			// until the Java constructor has returned.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (viewLayoutManager);
		}
	}

	/// <summary>
	/// Caches the delegate through which Java reaches n_CalcHitInfo_II; it stays null until the
	/// first registration request.
	/// </summary>
	static Delegate? cb_calcHitInfo_CalcHitInfo_II_I;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on CalcHitInfo names this method, and the runtime looks it up by that
	/// name when binding the native callback, so renaming it breaks the Java-to-managed path.
	/// </summary>
	static Delegate GetCalcHitInfo_IIHandler ()
	{
		if (cb_calcHitInfo_CalcHitInfo_II_I is null)
			cb_calcHitInfo_CalcHitInfo_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_CalcHitInfo_II);
		return cb_calcHitInfo_CalcHitInfo_II_I;
	}

	/// <summary>
	/// Java-side entry: finds the managed wrapper for the borrowed reference without taking
	/// ownership, then calls the virtual CalcHitInfo so that any override supplies the int returned
	/// to Java.
	/// </summary>
	static int n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CalcHitInfo (x, y);
	}
#pragma warning restore 0169

	[Register ("calcHitInfo", "(II)I", "GetCalcHitInfo_IIHandler")]
	public virtual unsafe int CalcHitInfo (int x, int y)
	{
		// x and y are passed unchanged as ints; what the returned int encodes is decided by the
		// Java method.
		const string __id = "calcHitInfo.(II)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		// When reached through base.CalcHitInfo from a managed subclass override, the call is made
		// non-virtually so it runs the Java implementation instead of looping back into the
		// override.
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
	/// Turns the managed View returned by CreateViewStub into a new local reference, which Java
	/// receives as the method result.
	/// </summary>
	static IntPtr n_CreateViewStub_II (IntPtr jnienv, IntPtr native__this, int itemIndex, int backColor)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		// TransferLocalRef hands the local reference Java returned to the View wrapper, which then
		// owns and releases it.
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
	/// childView arrives as a reference owned by the Java caller, so it is wrapped with
	/// DoNotTransfer; the four ints pass through as the child's left, top, right and bottom bounds.
	/// </summary>
	static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			// A null child is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps childView alive until the Java call returns, so its handle stays valid while
			// Java uses it.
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
	/// The two measure specs pass through untouched and keep Android's packed size-and-mode
	/// encoding from View.MeasureSpec.
	/// </summary>
	static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			// Same dispatch rule as CalcHitInfo: from a managed override calling base, the Java
			// implementation runs instead of the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (childView);
		}
	}

	static Delegate? cb_setLayoutParams_SetLayoutParams_III_V;
#pragma warning disable 0169
	static Delegate GetSetLayoutParams_IIIHandler ()
	{
		if (cb_setLayoutParams_SetLayoutParams_III_V is null)
			cb_setLayoutParams_SetLayoutParams_III_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetLayoutParams_III);
		return cb_setLayoutParams_SetLayoutParams_III_V;
	}

	/// <summary>
	/// Forwards the three sizes from Java to the virtual SetLayoutParams, so a managed subclass can
	/// intercept them.
	/// </summary>
	static void n_SetLayoutParams_III (IntPtr jnienv, IntPtr native__this, int containerWidth, int appointmentHeight, int cellHeaderHeight)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetLayoutParams (containerWidth, appointmentHeight, cellHeaderHeight);
	}
#pragma warning restore 0169

	[Register ("setLayoutParams", "(III)V", "GetSetLayoutParams_IIIHandler")]
	public virtual unsafe void SetLayoutParams (int containerWidth, int appointmentHeight, int cellHeaderHeight)
	{
		const string __id = "setLayoutParams.(III)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue (containerWidth);
		__args [1] = new JniArgumentValue (appointmentHeight);
		__args [2] = new JniArgumentValue (cellHeaderHeight);
		// Sends containerWidth, appointmentHeight and cellHeaderHeight in that order; all three
		// are ints, so swapped arguments would not be caught at compile time.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
#pragma warning disable 0169
	static Delegate GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler ()
	{
		if (cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V is null)
			cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_);
		return cb_setViewInfo_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
	}

	/// <summary>
	/// viewInfo is wrapped as AppointmentContainerViewInfo with DoNotTransfer, because the
	/// reference belongs to the Java caller.
	/// </summary>
	static void n_SetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer)!;
		__this.SetViewInfo (viewInfo);
	}
#pragma warning restore 0169

	[Register ("setViewInfo", "(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V", "GetSetViewInfo_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler")]
	public virtual unsafe void SetViewInfo (global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo viewInfo)
	{
		const string __id = "setViewInfo.(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null viewInfo is sent to Java as a null reference, and the Java method decides
			// what that means.
			__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps viewInfo reachable until Java has finished with its handle.
			global::System.GC.KeepAlive (viewInfo);
		}
	}

}
#endregion

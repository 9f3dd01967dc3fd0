/*
 * Exposes a Java all-day cell panel class to .NET through JNI. Each managed method packs its
 * arguments into a stack array of JniArgumentValue and calls the Java method named by a
 * "name.signature" string, resolved through the shared _members table. Calls from Java come in
 * through the static n_* callbacks. Each callback finds the managed peer for the Java object and
 * calls the virtual method, so a managed override is what Java runs. Each Get*Handler builds its
 * marshalling delegate on first use and caches it in a static field. The two array methods copy
 * element changes back across the boundary after each call, in both directions.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	/// <summary>
	/// Register maps this type to the Java class name. DoNotGenerateAcw tells the build not to emit
	/// a Java wrapper for this class, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/scheduler/panels/AllDayCellPanel", DoNotGenerateAcw=true)]
	public class AllDayCellPanel : ManagedLayoutViewGroup {
		/// <summary>
		/// Peer-member table keyed by the Java class name. It resolves and caches the method and
		/// constructor IDs for every __id string below, so each string must match the Java method's
		/// name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/AllDayCellPanel", typeof (AllDayCellPanel));

		/// <summary>
		/// Cached callback delegates, one per overridable method. Each stays null until the runtime
		/// first asks its Get*Handler for it. Because they are static, all instances share them.
		/// </summary>
		static Delegate cb_calcHitInfo_CalcHitInfo_II_I;
		static Delegate cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		static Delegate cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		static Delegate cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		static Delegate cb_setContentOffset_SetContentOffset_I_V;
		static Delegate cb_setMeasureParams_SetMeasureParams_II_V;
		static Delegate cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;

		/// <summary>
		/// JNI class handle of the Java class, taken from the peer table. The new modifier hides
		/// the base class's class_ref, so code in this type gets this class and not the base's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected AllDayCellPanel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe AllDayCellPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this wrapper. Returning
			// here keeps that instance instead of creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots for the constructor arguments. A null context or layout manager is
				// passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// StartCreateInstance produces the Java object. SetHandle binds it to this wrapper
				// and takes over the local reference. FinishCreateInstance then completes
				// construction with the same arguments. SetHandle has to run before the finishing
				// step, because that step is applied to this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// Only raw handles went to JNI, so these calls keep both arguments reachable until
				// the Java constructor has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (viewLayoutManager);
			}
		}
		/// <summary>
		/// The runtime calls this, by the name given in the Register attribute, when Java code
		/// calls calcHitInfo on an instance backed by managed code.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_I == null)
				cb_calcHitInfo_CalcHitInfo_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_I;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the JNI reference with the caller. The int
		/// returned by the virtual CalcHitInfo, overridden or not, goes back to Java unchanged.
		/// </summary>
		static int n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalcHitInfo (x, y);
		}

		/// <summary>
		/// Calls Java calcHitInfo with the point (x, y) and returns its int as is. What that int
		/// encodes is decided by the Java implementation, not here.
		/// </summary>
		[global::Android.Runtime.Register ("calcHitInfo", "(II)I", "GetCalcHitInfo_IIHandler")]
		public unsafe virtual int CalcHitInfo (int x, int y)
		{
			const string __id = "calcHitInfo.(II)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// If a managed subclass overrides this method and calls base, this call reaches the
			// Java implementation rather than looping back into the override.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		/// <summary>
		/// Java-to-managed path for managerLayoutChild. The child view and the four edge
		/// coordinates are forwarded in the same order the Java signature lists them.
		/// </summary>
		static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null child reference from Java gives a null childView, which is passed on
			// unchanged.
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerLayoutChild (childView, left, top, right, bottom);
		}

		[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected unsafe override void ManagerLayoutChild (global::Android.Views.View? childView, int left, int top, int right, int bottom)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null child is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the child wrapper alive until the Java call returns, because only its raw
				// handle was passed.
				GC.KeepAlive (childView);
			}
		}

		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		/// <summary>
		/// Java-to-managed path for managerMeasureChild. Both measure specs are packed ints and
		/// pass through without being decoded.
		/// </summary>
		static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
		}

		[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected unsafe override void ManagerMeasureChild (global::Android.Views.View? childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the child reachable for the length of the JNI call.
				GC.KeepAlive (childView);
			}
		}

		static Delegate GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
		{
			if (cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
				cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
			return cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed path for resetLayout. The Java array arrives as a reference and is
		/// turned into a managed array before dispatch.
		/// </summary>
		static void n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containers)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed copy of the Java array, or null when Java passed null.
			// After the virtual call, CopyArray writes the managed elements back so the Java
			// caller sees any slots the override replaced. The copy-back is skipped when the array
			// is null.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) global::Android.Runtime.JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.ResetLayout (containers);
			if (containers != null)
				global::Android.Runtime.JNIEnv.CopyArray (containers, native_containers);
		}

		[global::Android.Runtime.Register ("resetLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
		public unsafe virtual void ResetLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers)
		{
			const string __id = "resetLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V";
			// NewArray builds a separate Java array from the managed elements. Java works on that
			// array, not on containers itself.
			IntPtr native_containers = global::Android.Runtime.JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_containers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null array, the elements are copied back after the call. For example,
				// if Java sets slot 1 of a three-slot array, containers[1] refers to that element
				// afterward. The local reference is then deleted so repeated calls do not fill the
				// JNI local reference table. This runs in finally, so it also happens when the
				// Java call throws.
				if (containers != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_containers, containers);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_containers);
				}
				GC.KeepAlive (containers);
			}
		}

		static Delegate GetSetContentOffset_IHandler ()
		{
			if (cb_setContentOffset_SetContentOffset_I_V == null)
				cb_setContentOffset_SetContentOffset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffset_I);
			return cb_setContentOffset_SetContentOffset_I_V;
		}

		/// <summary>
		/// Java-to-managed path for setContentOffset. The offset int goes to the virtual method
		/// unchanged.
		/// </summary>
		static void n_SetContentOffset_I (IntPtr jnienv, IntPtr native__this, int contentOffset)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContentOffset (contentOffset);
		}

		[global::Android.Runtime.Register ("setContentOffset", "(I)V", "GetSetContentOffset_IHandler")]
		public unsafe virtual void SetContentOffset (int contentOffset)
		{
			const string __id = "setContentOffset.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (contentOffset);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Supplies the callback for setMeasureParams. The delegate is created once and reused on
		/// every later request.
		/// </summary>
		static Delegate GetSetMeasureParams_IIHandler ()
		{
			if (cb_setMeasureParams_SetMeasureParams_II_V == null)
				cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
			return cb_setMeasureParams_SetMeasureParams_II_V;
		}

		/// <summary>
		/// Java-to-managed path for setMeasureParams. Width and count keep their Java argument
		/// order.
		/// </summary>
		static void n_SetMeasureParams_II (IntPtr jnienv, IntPtr native__this, int containerWidth, int virtualContainerCount)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeasureParams (containerWidth, virtualContainerCount);
		}

		[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
		public unsafe virtual void SetMeasureParams (int containerWidth, int virtualContainerCount)
		{
			const string __id = "setMeasureParams.(II)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (containerWidth);
			__args [1] = new JniArgumentValue (virtualContainerCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Supplies the callback for updateLayout, cached like every other handler in this class.
		/// </summary>
		static Delegate GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler ()
		{
			if (cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V == null)
				cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I);
			return cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		}

		/// <summary>
		/// Java-to-managed path for updateLayout. The array is handled as in resetLayout, with the
		/// scrollDelta int passed alongside it.
		/// </summary>
		static void n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, int scrollDelta)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed copy of the container array is written back to the Java array after the
			// override runs, unless Java passed null.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) global::Android.Runtime.JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.UpdateLayout (containers, scrollDelta);
			if (containers != null)
				global::Android.Runtime.JNIEnv.CopyArray (containers, native_containers);
		}

		[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
		public unsafe virtual void UpdateLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, int scrollDelta)
		{
			const string __id = "updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V";
			IntPtr native_containers = global::Android.Runtime.JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (scrollDelta);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a non-null array, element changes made by Java are copied into containers
				// and the temporary local reference is released, whether or not the call
				// succeeded.
				if (containers != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_containers, containers);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_containers);
				}
				GC.KeepAlive (containers);
			}
		}

	}
}

/*
 * Lets managed code use a Java all-day appointment panel view and lets Java call back into managed
 * overrides of its methods. Each Java method has a managed method that packs its arguments into a
 * JniArgumentValue block and invokes the Java method through the shared _members table. Each also
 * has a static n_ callback, reached through a delegate that is created on first use and then
 * cached, which turns a call from Java into a call on the managed wrapper. Array parameters are
 * copied into a fresh Java array before the call and copied back afterwards, so element changes
 * made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='AllDayAppointmentPanel']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/AllDayAppointmentPanel", DoNotGenerateAcw=true)]
	public class AllDayAppointmentPanel : global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup {
		/// <summary>
		/// Returns the JNI class handle held by _members; new hides the base class member of the
		/// same name, so code asking this type gets the panel's own Java class rather than the base
		/// view group's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so method IDs looked up by name and
		/// signature resolve against the panel's Java class instead of the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Used to reserve the base managed peer type for this managed subclass.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the interop layer which managed type maps directly
		/// to the Java class; an instance of a managed subclass falls past this threshold, so a
		/// base call from an override reaches this Java class's code instead of looping back into
		/// the override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Used to reserve the base managed peer type for this managed subclass.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Used to reserve the base managed peer type for this managed subclass.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when Java hands one to managed
		/// code; transfer decides whether the wrapper takes over the incoming reference or makes
		/// its own.
		/// </summary>
		protected AllDayAppointmentPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe AllDayAppointmentPanel (global::Android.Content.Context? context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager? viewLayoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature: a Context and a layout manager, returning void.
			const string __id = "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V";

			// The base constructor is given a zero handle, so a non-zero handle here means a Java
			// peer was already bound to this instance and a second Java object must not be
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// A null context or manager is passed as a zero handle, which Java receives as
				// null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// The runtime type is passed so that a managed subclass gets its own Java class.
				// In that case the Java object can be allocated here and only initialised in
				// FinishCreateInstance, after SetHandle has bound it to this wrapper, so Java
				// callbacks made during construction can find the managed instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has returned;
				// otherwise they could be collected while JNI is still reading their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		/// <summary>
		/// Cached delegate for the calcHitInfo callback; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_J;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CalcHitInfo names this method; the runtime calls it when a
		/// managed subclass overrides CalcHitInfo and needs a native entry point bound into Java.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_J == null)
				cb_calcHitInfo_CalcHitInfo_II_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_J) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_J;
		}

		/// <summary>
		/// Entry point from Java. It finds the existing managed wrapper for native__this without
		/// taking ownership of the reference, then calls the virtual CalcHitInfo, so a subclass
		/// override runs instead of the Java code.
		/// </summary>
		static long n_CalcHitInfo_II (nint jnienv, nint native__this, int x, int y)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalcHitInfo (x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes x and y to the Java calcHitInfo and returns its 64-bit result unchanged; this
		/// wrapper gives that value no meaning of its own.
		/// </summary>
		[global::Android.Runtime.Register ("calcHitInfo", "(II)J", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe long CalcHitInfo (int x, int y)
		{
			const string __id = "calcHitInfo.(II)J";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
#pragma warning disable 0169
		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		/// <summary>
		/// Java may pass a null child, in which case childView is null when it reaches
		/// ManagerLayoutChild.
		/// </summary>
		static void n_ManagerLayoutChild_Landroid_view_View_IIII (nint jnienv, nint native__this, nint native_childView, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerLayoutChild (childView, left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base layout hook and forwards the child and its left, top, right and
		/// bottom edges to the Java managerLayoutChild, in that order, so Java positions the child.
		/// </summary>
		[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected override unsafe void ManagerLayoutChild (global::Android.Views.View? childView, int left, int top, int right, int bottom)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps childView alive until the call returns, because only its raw handle was
				// placed in the argument block.
				global::System.GC.KeepAlive (childView);
			}
		}

		static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
#pragma warning disable 0169
		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		/// <summary>
		/// Mirrors the layout callback: a null child from Java arrives as null, and both ints reach
		/// the managed override untouched.
		/// </summary>
		static void n_ManagerMeasureChild_Landroid_view_View_II (nint jnienv, nint native__this, nint native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
			__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the child and both measure ints unchanged to the Java managerMeasureChild.
		/// </summary>
		[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected override unsafe void ManagerMeasureChild (global::Android.Views.View? childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (childView);
			}
		}

		static Delegate? cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
#pragma warning disable 0169
		static Delegate GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler ()
		{
			if (cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V == null)
				cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I);
			return cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		}

		/// <summary>
		/// Java's array is turned into a managed array of wrappers, the override runs, and the
		/// elements are then written back to the Java array, so entries the override replaced are
		/// seen by the Java caller. A null Java array arrives as null, and nothing is copied back.
		/// </summary>
		static void n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I (nint jnienv, nint native__this, nint native_containers, int appointmentHeight)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.ResetLayout (containers, appointmentHeight);
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the containers and appointmentHeight to Java resetLayout. The Java array built
		/// from containers may be changed in place by Java, so its elements are copied back into
		/// containers once the call has finished.
		/// </summary>
		[global::Android.Runtime.Register ("resetLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
		public virtual unsafe void ResetLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, int appointmentHeight)
		{
			const string __id = "resetLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V";
			// NewArray builds a Java array holding each element's handle; with a null containers
			// there is no array to build, and Java receives null.
			IntPtr native_containers = JNIEnv.NewArray<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>(containers);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (appointmentHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the release of the local reference happen only for a non-null
				// containers, the only case where a Java array was made. Being in finally, they
				// also run when the Java call throws.
				if (containers != null) {
					JNIEnv.CopyArray<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>(native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
			}
		}

		static Delegate? cb_setContentOffset_SetContentOffset_I_V;
#pragma warning disable 0169
		static Delegate GetSetContentOffset_IHandler ()
		{
			if (cb_setContentOffset_SetContentOffset_I_V == null)
				cb_setContentOffset_SetContentOffset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffset_I);
			return cb_setContentOffset_SetContentOffset_I_V;
		}

		static void n_SetContentOffset_I (nint jnienv, nint native__this, int offset)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContentOffset (offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes offset straight to Java setContentOffset; no range check is made here.
		/// </summary>
		[global::Android.Runtime.Register ("setContentOffset", "(I)V", "GetSetContentOffset_IHandler")]
		public virtual unsafe void SetContentOffset (int offset)
		{
			const string __id = "setContentOffset.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setMeasureParams_SetMeasureParams_II_V;
#pragma warning disable 0169
		static Delegate GetSetMeasureParams_IIHandler ()
		{
			if (cb_setMeasureParams_SetMeasureParams_II_V == null)
				cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
			return cb_setMeasureParams_SetMeasureParams_II_V;
		}

		/// <summary>
		/// Java's two ints go unchanged to the virtual SetMeasureParams, so a managed override sees
		/// exactly what Java passed.
		/// </summary>
		static void n_SetMeasureParams_II (nint jnienv, nint native__this, int containerWidth, int virtualContainerCount)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeasureParams (containerWidth, virtualContainerCount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards containerWidth and virtualContainerCount to Java setMeasureParams without
		/// checking either value.
		/// </summary>
		[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
		public virtual unsafe void SetMeasureParams (int containerWidth, int virtualContainerCount)
		{
			const string __id = "setMeasureParams.(II)V";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (containerWidth);
			__args [1] = new JniArgumentValue (virtualContainerCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
#pragma warning disable 0169
		static Delegate GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler ()
		{
			if (cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V == null)
				cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I);
			return cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		}

		/// <summary>
		/// Same pattern as the resetLayout callback, with scrollDelta in place of the height:
		/// convert, call the override, then copy the elements back if the array was not null.
		/// </summary>
		static void n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I (nint jnienv, nint native__this, nint native_containers, int scrollDelta)
		{
			global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.UpdateLayout (containers, scrollDelta);
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same array handling as ResetLayout: a temporary Java array is built, passed with
		/// scrollDelta, copied back into containers and released afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
		public virtual unsafe void UpdateLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, int scrollDelta)
		{
			const string __id = "updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V";
			IntPtr native_containers = JNIEnv.NewArray<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>(containers);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (scrollDelta);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (containers != null) {
					JNIEnv.CopyArray<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>(native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
			}
		}

		/// <summary>
		/// The one member table for this type, linking the JNI class name to the managed type. It
		/// is created once, and every property, constructor and method in this class resolves its
		/// Java class and method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/AllDayAppointmentPanel", typeof (AllDayAppointmentPanel));
	}
}

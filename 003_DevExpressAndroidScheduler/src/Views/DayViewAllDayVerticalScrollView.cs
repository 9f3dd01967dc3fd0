/*
 * Exposes a Java scroll view class to managed code and lets managed subclasses override its Java
 * methods. Managed calls go out through the shared _members table, which finds each Java method by
 * its name and signature string. Java calls come back in through static n_ callbacks, each looked
 * up through the handler named in its Register attribute. Each callback finds the managed peer and
 * calls the public virtual method, so a managed override runs when Java invokes the method. The
 * two layout methods copy the container array across in both directions, so element changes made
 * on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	/// <summary>
	/// A scroll view that manages the container layout to display the all - day scroll area.
	/// </summary>
	[global::Android.Runtime.Register("com/devexpress/scheduler/views/DayViewAllDayVerticalScrollView", DoNotGenerateAcw=true)]
	public class DayViewAllDayVerticalScrollView : global::Android.Widget.ScrollView {
		/// <summary>
		/// Lookup table for the Java class, shared by every instance; each constructor, method call
		/// and handle property in this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/DayViewAllDayVerticalScrollView", typeof (DayViewAllDayVerticalScrollView));

		/// <summary>
		/// Raw JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back this type's table makes the base view classes resolve members against this
		/// Java class, not against the ScrollView binding's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding level stands for.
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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// new wrapper takes over the given reference.
		/// </summary>
		protected DayViewAllDayVerticalScrollView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView"/> class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe DayViewAllDayVerticalScrollView (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero handle here means a Java object is
			// already bound to this instance and creating another would give it two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context or layout manager is passed to Java as a zero handle, which Java
				// sees as null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// Passing GetType() rather than this class lets a managed subclass create its own
				// Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", GetType (), __args);
				// The wrapper takes ownership of the local reference before the Java constructor
				// runs in FinishCreateInstance, so the object is already bound to this instance
				// during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has used their raw
				// handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		/// <summary>
		/// Cached delegate for Java's calcHitInfo callback; built on first request and then reused.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CalcHitInfo, so the runtime asks this method for the
		/// callback when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Java invokes this when calcHitInfo is called on the Java object; it finds the managed
		/// peer and runs the virtual CalcHitInfo, so a managed override takes effect.
		/// </summary>
		static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			// DoNotTransfer is used because the reference to the Java object still belongs to the
			// calling Java frame.
			global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new local reference that Java can receive as the
			// return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CalcHitInfo (x, y));
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewAllDayVerticalScrollView']/method[@name='calcHitInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo CalcHitInfo (int x, int y)
		{
			// Method key in the form name.signature, used by _members to find and cache the Java
			// method ID.
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// Virtual dispatch on the Java side, so an override in a Java subclass of this view is
			// honored.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned wrapper ownership of the local reference Java
			// handed back.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for Java's resetLayout callback, created once on first request.
		/// </summary>
		static Delegate? cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IF_V;
#pragma warning disable 0169
		static Delegate GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IFHandler ()
		{
			if (cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IF_V == null)
				cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IF_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIF_V) n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IF);
			return cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IF_V;
		}

		/// <summary>
		/// Java entry point for resetLayout: the Java container array is turned into a managed
		/// array before the managed method sees it.
		/// </summary>
		static void n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IF (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, int appointmentHeight, float maxAppointmentRowCount)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]) global::Android.Runtime.JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			// Goes through the virtual method, so a managed override receives the converted array.
			__this.ResetLayout (containers, appointmentHeight, maxAppointmentRowCount);
			// Writes elements back into the Java array after the call, so if the managed method
			// replaced array slots the Java caller sees the change.
			if (containers != null)
				global::Android.Runtime.JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewAllDayVerticalScrollView']/method[@name='resetLayout' and count(parameter)=3 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("resetLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;IF)V", "GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IFHandler")]
		public virtual unsafe void ResetLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers, int appointmentHeight, float maxAppointmentRowCount)
		{
			// Method key in the form name.signature, used by _members to find and cache the Java
			// method ID.
			const string __id = "resetLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;IF)V";
			// Builds a Java array holding the managed containers; Java works on this copy and not
			// on the managed array.
			IntPtr native_containers = global::Android.Runtime.JNIEnv.NewArray (containers);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (appointmentHeight);
				// Passed as a Java float, matching the F in the signature, even though the name
				// suggests a count.
				__args [2] = new JniArgumentValue (maxAppointmentRowCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only when a managed array was supplied; the copy
				// makes slot changes done by the Java method visible in the caller's array.
				if (containers != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_containers, containers);
					// Frees the local reference to the temporary Java array once its contents are
					// back in the managed array.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
			}
		}

		/// <summary>
		/// Cached delegate for Java's setContentOffset callback, created once on first request.
		/// </summary>
		static Delegate? cb_setContentOffset_SetContentOffset_I_V;
#pragma warning disable 0169
		static Delegate GetSetContentOffset_IHandler ()
		{
			if (cb_setContentOffset_SetContentOffset_I_V == null)
				cb_setContentOffset_SetContentOffset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffset_I);
			return cb_setContentOffset_SetContentOffset_I_V;
		}

		/// <summary>
		/// Java entry point for setContentOffset; it forwards the int unchanged to the virtual
		/// managed method.
		/// </summary>
		static void n_SetContentOffset_I (IntPtr jnienv, IntPtr native__this, int contentOffset)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContentOffset (contentOffset);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewAllDayVerticalScrollView']/method[@name='setContentOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setContentOffset", "(I)V", "GetSetContentOffset_IHandler")]
		public virtual unsafe void SetContentOffset (int contentOffset)
		{
			// Method key in the form name.signature, used by _members to find and cache the Java
			// method ID.
			const string __id = "setContentOffset.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (contentOffset);
			// Invoked virtually, so a Java subclass override runs; no value comes back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java's setMeasureParams callback, created once on first request.
		/// </summary>
		static Delegate? cb_setMeasureParams_SetMeasureParams_II_V;
#pragma warning disable 0169
		static Delegate GetSetMeasureParams_IIHandler ()
		{
			if (cb_setMeasureParams_SetMeasureParams_II_V == null)
				cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
			return cb_setMeasureParams_SetMeasureParams_II_V;
		}

		/// <summary>
		/// Java entry point for setMeasureParams; both ints reach the virtual managed method
		/// unchanged.
		/// </summary>
		static void n_SetMeasureParams_II (IntPtr jnienv, IntPtr native__this, int containerWidth, int virtualContainerCount)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeasureParams (containerWidth, virtualContainerCount);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewAllDayVerticalScrollView']/method[@name='setMeasureParams' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
		public virtual unsafe void SetMeasureParams (int containerWidth, int virtualContainerCount)
		{
			// Method key in the form name.signature, used by _members to find and cache the Java
			// method ID.
			const string __id = "setMeasureParams.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (containerWidth);
			// The argument order must match the (II) signature: the width comes first, then the
			// container count.
			__args [1] = new JniArgumentValue (virtualContainerCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java's updateLayout callback, created once on first request.
		/// </summary>
		static Delegate? cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
#pragma warning disable 0169
		static Delegate GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler ()
		{
			if (cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V == null)
				cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I);
			return cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		}

		/// <summary>
		/// Java entry point for updateLayout; it follows the same round trip as the resetLayout
		/// callback.
		/// </summary>
		static void n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, int scrollDelta)
		{
			global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]) global::Android.Runtime.JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			// Goes through the virtual method, so a managed override receives the converted array
			// and the scroll delta.
			__this.UpdateLayout (containers, scrollDelta);
			// Copies the managed array back into the Java array, so any replaced elements reach
			// the Java caller.
			if (containers != null)
				global::Android.Runtime.JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewAllDayVerticalScrollView']/method[@name='updateLayout' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
		public virtual unsafe void UpdateLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] containers, int scrollDelta)
		{
			// Method key in the form name.signature, used by _members to find and cache the Java
			// method ID.
			const string __id = "updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V";
			// Creates a temporary Java copy of the containers for the call; it is copied back and
			// released in the finally block.
			IntPtr native_containers = global::Android.Runtime.JNIEnv.NewArray (containers);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (scrollDelta);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block runs even when the Java call throws, so the local reference is
				// not leaked on failure.
				if (containers != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_containers, containers);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_containers);
				}
				// Keeps the managed array alive until the copy-back into it has finished.
				global::System.GC.KeepAlive (containers);
			}
		}

	}
}

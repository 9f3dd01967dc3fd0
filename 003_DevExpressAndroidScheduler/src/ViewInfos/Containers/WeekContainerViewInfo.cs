/*
 * Wraps a Java week container view-info: a recyclable object holding an int logical index and two
 * child containers, one for day appointments and one for month cells. Each property getter calls
 * the matching Java getter virtually and wraps the handle or int it returns. Each setter passes
 * the managed value to the Java setter, sending a null object as a zero handle. Static n_
 * callbacks serve the reverse direction: when Java invokes one of these accessors on an object
 * backed by a managed subclass, the callback finds the existing wrapper and forwards to the
 * virtual property, converting object handles on the way. A Java handle must exist, through either
 * constructor, before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekContainerViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo", DoNotGenerateAcw=true)]
	public class WeekContainerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Recyclable {
		/// <summary>
		/// JNI lookup table for this Java class. The constructor and all six accessors resolve
		/// their method IDs through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo", typeof (WeekContainerViewInfo));

		/// <summary>
		/// Raw handle of the Java class, read from the same peer members table.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Together with ThresholdType, tells the Recyclable base which Java class and managed
			// type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. GetObject relies on this constructor when Java hands back
		/// an instance that has no managed wrapper yet; transfer says whether the JNI reference is
		/// taken over.
		/// </summary>
		protected WeekContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekContainerViewInfo']/constructor[@name='WeekContainerViewInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeekContainerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a handle is already present, which happens when Java made
			// the object first and then created this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the actual runtime type, which may be a managed
			// subclass, and adopts its local reference as this wrapper's handle. SetHandle has to
			// run between the start and finish calls, or FinishCreateInstance has no object to
			// complete.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback Java uses for getDayAppointmentContainer. The
		/// _JniMarshal_PP_L shape means environment and this pointers in, one object handle out.
		/// </summary>
		static Delegate GetGetDayAppointmentContainerHandler ()
		{
			if (cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ == null)
				cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayAppointmentContainer);
			return cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_;
		}

		/// <summary>
		/// Forwards a Java call to the managed DayAppointmentContainer property. The this handle is
		/// only borrowed, so the wrapper lookup does not release Java's reference.
		/// </summary>
		static IntPtr n_GetDayAppointmentContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference from a native method returning an object, so the
			// managed result is handed back as a fresh local handle.
			return JNIEnv.ToLocalJniHandle (__this.DayAppointmentContainer);
		}
#pragma warning restore 0169

		static Delegate? cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler ()
		{
			if (cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V == null)
				cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_);
			return cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
		}

		static void n_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayAppointmentContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming container handle is borrowed (DoNotTransfer) and turned into its
			// wrapper before being assigned through the virtual setter.
			var dayAppointmentContainer = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (native_dayAppointmentContainer, JniHandleOwnership.DoNotTransfer);
			__this.DayAppointmentContainer = dayAppointmentContainer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable container: the getter may wrap no object, and the setter accepts null.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo? DayAppointmentContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekContainerViewInfo']/method[@name='getDayAppointmentContainer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDayAppointmentContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;", "GetGetDayAppointmentContainerHandler")]
			get {
				const string __id = "getDayAppointmentContainer.()Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;";

				// In __id, the L...; part of the signature names AppointmentContainerViewInfo as
				// the return type, and the empty parentheses mean no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the call's local reference to GetObject to release, so
				// repeated reads do not accumulate local references.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDayAppointmentContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V", "GetSetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler")]
			set {
				const string __id = "setDayAppointmentContainer.(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle, which Java sees as null;
					// otherwise the wrapper's own Java handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle cannot be finalized while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getLogicalIndex_GetLogicalIndex_I;
#pragma warning disable 0169
		static Delegate GetGetLogicalIndexHandler ()
		{
			if (cb_getLogicalIndex_GetLogicalIndex_I == null)
				cb_getLogicalIndex_GetLogicalIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogicalIndex);
			return cb_getLogicalIndex_GetLogicalIndex_I;
		}

		/// <summary>
		/// Java-to-managed entry for getLogicalIndex. The int passes through without conversion.
		/// </summary>
		static int n_GetLogicalIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogicalIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setLogicalIndex_SetLogicalIndex_I_V;
#pragma warning disable 0169
		static Delegate GetSetLogicalIndex_IHandler ()
		{
			if (cb_setLogicalIndex_SetLogicalIndex_I_V == null)
				cb_setLogicalIndex_SetLogicalIndex_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogicalIndex_I);
			return cb_setLogicalIndex_SetLogicalIndex_I_V;
		}

		/// <summary>
		/// Java-to-managed entry for setLogicalIndex, forwarding the raw int to the virtual
		/// property setter.
		/// </summary>
		static void n_SetLogicalIndex_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogicalIndex = logicalIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is cached on the managed side: each read and each write makes one virtual JNI
		/// call, so the Java object holds the only copy of the value.
		/// </summary>
		public virtual unsafe int LogicalIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekContainerViewInfo']/method[@name='getLogicalIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogicalIndex", "()I", "GetGetLogicalIndexHandler")]
			get {
				const string __id = "getLogicalIndex.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLogicalIndex", "(I)V", "GetSetLogicalIndex_IHandler")]
			set {
				const string __id = "setLogicalIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int fills the single argument slot. With no reference to free, the
					// finally block stays empty.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getMonthCellContainer_GetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler getters, for the month cell container getter.
		/// </summary>
		static Delegate GetGetMonthCellContainerHandler ()
		{
			if (cb_getMonthCellContainer_GetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ == null)
				cb_getMonthCellContainer_GetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonthCellContainer);
			return cb_getMonthCellContainer_GetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_;
		}

		static IntPtr n_GetMonthCellContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the managed property's result, as the JNI contract
			// for object-returning native methods requires.
			return JNIEnv.ToLocalJniHandle (__this.MonthCellContainer);
		}
#pragma warning restore 0169

		static Delegate? cb_setMonthCellContainer_SetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler ()
		{
			if (cb_setMonthCellContainer_SetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V == null)
				cb_setMonthCellContainer_SetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_);
			return cb_setMonthCellContainer_SetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
		}

		static void n_SetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayCellContainers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed handle as a CellContainerViewInfo before handing it to the
			// virtual MonthCellContainer setter.
			var dayCellContainers = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (native_dayCellContainers, JniHandleOwnership.DoNotTransfer);
			__this.MonthCellContainer = dayCellContainers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshaling as DayAppointmentContainer, but typed as CellContainerViewInfo with its
		/// own getter and setter signatures.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo? MonthCellContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekContainerViewInfo']/method[@name='getMonthCellContainer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMonthCellContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", "GetGetMonthCellContainerHandler")]
			get {
				const string __id = "getMonthCellContainer.()Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and yields the wrapper for it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMonthCellContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V", "GetSetMonthCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler")]
			set {
				const string __id = "setMonthCellContainer.(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the passed container alive until the Java setter has finished using
					// its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}

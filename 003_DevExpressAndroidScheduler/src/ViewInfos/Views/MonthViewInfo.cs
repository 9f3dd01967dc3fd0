/*
 * Exposes a Java month-view object to .NET. Each property and method forwards to the Java method
 * named in its Register attribute, looked up through the shared _members table, and marshals ints,
 * object handles, arrays and lists across JNI. Calls also run the other way. Each Java method has
 * a static handler getter that builds a delegate to an n_ method on first use, and that method
 * finds the .NET wrapper for the Java object and calls the virtual .NET member, so an override in
 * a .NET subclass runs when Java calls the method. Array parameters are copied into a Java array
 * before the call and copied back afterwards, on both sides, so element changes made on the far
 * side are kept. Object arguments are held alive with GC.KeepAlive until the Java call returns,
 * and returned local references are taken over by the wrapper or array built from them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/views/MonthViewInfo", DoNotGenerateAcw=true)]
	public class MonthViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase {
		/// <summary>
		/// Shared by every member: it binds the Java class name to this managed type and caches
		/// Java method and constructor IDs looked up by "name.signature" keys, so this string must
		/// name the Java class exactly or each lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/views/MonthViewInfo", typeof (MonthViewInfo));

		/// <summary>
		/// Hides the inherited class_ref so that, through this type, it yields the JNI handle of
		/// the MonthViewInfo Java class rather than the base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this class's member table in place of the base class's, so the runtime resolves
		/// this object against the MonthViewInfo Java type; the attributes only hide the property
		/// from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class handle and the managed type at
		/// which this binding sits, which lets the base Java.Lang.Object tell this binding type
		/// apart from managed subclasses of it.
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
		/// Used when the runtime wraps a Java object that already exists: no Java object is
		/// created, and transfer tells the wrapper whether to take over javaReference or leave the
		/// caller owning it.
		/// </summary>
		protected MonthViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/constructor[@name='MonthViewInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MonthViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above leaves the handle empty, so a handle already set here means the
			// Java object was made before this body ran, and the body returns without creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than the fixed type so that a managed subclass is
				// created from its own Java class; the call returns a local reference to the new
				// Java object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle runs before FinishCreateInstance so that the wrapper is already tied
				// to the Java object, and owns the local reference, by the time the Java
				// constructor runs and may call back into .NET.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes creation with the same "()V" key given to StartCreateInstance; the two
				// keys must name the same Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the getAppointmentHeight callback, null until the handler getter below
		/// first runs and then reused for every later request.
		/// </summary>
		static Delegate? cb_getAppointmentHeight_GetAppointmentHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on the
		/// getter below and calls it when it registers native methods for the Java class of a
		/// managed subclass; renaming it without changing that string breaks the link.
		/// </summary>
		static Delegate GetGetAppointmentHeightHandler ()
		{
			if (cb_getAppointmentHeight_GetAppointmentHeight_I is null)
				cb_getAppointmentHeight_GetAppointmentHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAppointmentHeight);
			return cb_getAppointmentHeight_GetAppointmentHeight_I;
		}

		/// <summary>
		/// Entry point for a Java call to getAppointmentHeight on an object whose Java class was
		/// registered with this handler: it looks up the existing wrapper for native__this, leaves
		/// that reference with the caller, and reads the virtual property so that a managed
		/// override supplies the int.
		/// </summary>
		static int n_GetAppointmentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppointmentHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getAppointmentHeight' and count(parameter)=0]"
		public virtual unsafe int AppointmentHeight {
			// Maps this getter to Java getAppointmentHeight with signature ()I (no arguments, an
			// int result); the same name and signature make up the __id key below.
			[Register ("getAppointmentHeight", "()I", "GetGetAppointmentHeightHandler")]
			get {
				const string __id = "getAppointmentHeight.()I";
				try {
					// Calls the Java method virtually on this object's handle with no argument
					// block (null) and returns the Java int as a C# int.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getCellHeaderHeight_GetCellHeaderHeight_I;
#pragma warning disable 0169
		static Delegate GetGetCellHeaderHeightHandler ()
		{
			// Same lazy pattern as the appointment-height handler: the delegate is built on the
			// first request only.
			if (cb_getCellHeaderHeight_GetCellHeaderHeight_I is null)
				cb_getCellHeaderHeight_GetCellHeaderHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCellHeaderHeight);
			return cb_getCellHeaderHeight_GetCellHeaderHeight_I;
		}

		/// <summary>
		/// Same callback path as n_GetAppointmentHeight, but reads the virtual CellHeaderHeight
		/// property.
		/// </summary>
		static int n_GetCellHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CellHeaderHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getCellHeaderHeight' and count(parameter)=0]"
		public virtual unsafe int CellHeaderHeight {
			[Register ("getCellHeaderHeight", "()I", "GetGetCellHeaderHeightHandler")]
			get {
				const string __id = "getCellHeaderHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getDayHeaderViewProviderContainer_GetDayHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
#pragma warning disable 0169
		static Delegate GetGetDayHeaderViewProviderContainerHandler ()
		{
			// The cast picks a delegate type whose shape matches the n_ method below, whose result
			// is an IntPtr reference rather than an int.
			if (cb_getDayHeaderViewProviderContainer_GetDayHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ is null)
				cb_getDayHeaderViewProviderContainer_GetDayHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayHeaderViewProviderContainer);
			return cb_getDayHeaderViewProviderContainer_GetDayHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
		}

		static IntPtr n_GetDayHeaderViewProviderContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a new local reference to the container's Java
			// object; a null property becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.DayHeaderViewProviderContainer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getDayHeaderViewProviderContainer' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? DayHeaderViewProviderContainer {
			[Register ("getDayHeaderViewProviderContainer", "()Lcom/devexpress/scheduler/providers/ViewProviderContainer;", "GetGetDayHeaderViewProviderContainerHandler")]
			get {
				const string __id = "getDayHeaderViewProviderContainer.()Lcom/devexpress/scheduler/providers/ViewProviderContainer;";
				try {
					// The Java method returns a local reference to its container object, or null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands that reference to the wrapper that GetObject returns,
					// so no DeleteLocalRef is needed; a null Java result gives a null C# value,
					// matching the nullable property type.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getDaysInWeekCount_GetDaysInWeekCount_I;
#pragma warning disable 0169
		static Delegate GetGetDaysInWeekCountHandler ()
		{
			if (cb_getDaysInWeekCount_GetDaysInWeekCount_I is null)
				cb_getDaysInWeekCount_GetDaysInWeekCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDaysInWeekCount);
			return cb_getDaysInWeekCount_GetDaysInWeekCount_I;
		}

		static int n_GetDaysInWeekCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DaysInWeekCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter needs its own cached delegate, because Java treats setDaysInWeekCount as a
		/// separate method from getDaysInWeekCount.
		/// </summary>
		static Delegate? cb_setDaysInWeekCount_SetDaysInWeekCount_I_V;
#pragma warning disable 0169
		static Delegate GetSetDaysInWeekCount_IHandler ()
		{
			if (cb_setDaysInWeekCount_SetDaysInWeekCount_I_V is null)
				cb_setDaysInWeekCount_SetDaysInWeekCount_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDaysInWeekCount_I);
			return cb_setDaysInWeekCount_SetDaysInWeekCount_I_V;
		}

		/// <summary>
		/// Java passes the new value as a plain int; assigning the property here runs any managed
		/// override of the setter.
		/// </summary>
		static void n_SetDaysInWeekCount_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DaysInWeekCount = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getDaysInWeekCount' and count(parameter)=0]"
		public virtual unsafe int DaysInWeekCount {
			[Register ("getDaysInWeekCount", "()I", "GetGetDaysInWeekCountHandler")]
			get {
				const string __id = "getDaysInWeekCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Maps the setter to Java setDaysInWeekCount with signature (I)V: one int argument and
			// no result.
			[Register ("setDaysInWeekCount", "(I)V", "GetSetDaysInWeekCount_IHandler")]
			set {
				const string __id = "setDaysInWeekCount.(I)V";
				try {
					// One stack slot holds the single argument for the length of the call; the
					// slot count must equal the number of parameters in the Java signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any int, zero and negative values included, is passed on to Java with no
					// range check in this wrapper.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getVisibleWeeksCount_GetVisibleWeeksCount_I;
#pragma warning disable 0169
		static Delegate GetGetVisibleWeeksCountHandler ()
		{
			if (cb_getVisibleWeeksCount_GetVisibleWeeksCount_I is null)
				cb_getVisibleWeeksCount_GetVisibleWeeksCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVisibleWeeksCount);
			return cb_getVisibleWeeksCount_GetVisibleWeeksCount_I;
		}

		static int n_GetVisibleWeeksCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VisibleWeeksCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setVisibleWeeksCount callback, kept apart from the getter's
		/// delegate above.
		/// </summary>
		static Delegate? cb_setVisibleWeeksCount_SetVisibleWeeksCount_I_V;
#pragma warning disable 0169
		static Delegate GetSetVisibleWeeksCount_IHandler ()
		{
			if (cb_setVisibleWeeksCount_SetVisibleWeeksCount_I_V is null)
				cb_setVisibleWeeksCount_SetVisibleWeeksCount_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVisibleWeeksCount_I);
			return cb_setVisibleWeeksCount_SetVisibleWeeksCount_I_V;
		}

		/// <summary>
		/// Mirrors n_SetDaysInWeekCount_I for the visible-weeks value.
		/// </summary>
		static void n_SetVisibleWeeksCount_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VisibleWeeksCount = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getVisibleWeeksCount' and count(parameter)=0]"
		public virtual unsafe int VisibleWeeksCount {
			[Register ("getVisibleWeeksCount", "()I", "GetGetVisibleWeeksCountHandler")]
			get {
				const string __id = "getVisibleWeeksCount.()I";
				try {
					// Reads the visible week count from Java on each access; nothing is cached on
					// the .NET side, so every read crosses JNI.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVisibleWeeksCount", "(I)V", "GetSetVisibleWeeksCount_IHandler")]
			set {
				const string __id = "setVisibleWeeksCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with DaysInWeekCount, the int goes to Java unchecked.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getAllContainers_GetAllContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetAllContainersHandler ()
		{
			// Array-returning methods use the reference-result delegate shape, because a Java
			// array travels as an object reference.
			if (cb_getAllContainers_GetAllContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ is null)
				cb_getAllContainers_GetAllContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllContainers);
			return cb_getAllContainers_GetAllContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
		}

		static IntPtr n_GetAllContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java array from the managed result and returns a local reference
			// for the Java caller.
			return JNIEnv.NewArray (__this.GetAllContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getAllContainers' and count(parameter)=0]"
		[Register ("getAllContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "GetGetAllContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] GetAllContainers ()
		{
			const string __id = "getAllContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;";
			try {
				// Receives a local reference to the Java array of week containers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray converts the Java array into a managed array of wrappers and, through
				// TransferLocalRef, releases the array reference; the cast is needed because
				// GetArray returns System.Array.
				return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			} finally {
			}
		}

		static Delegate? cb_getAllWeekContainers_GetAllWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetAllWeekContainersHandler ()
		{
			if (cb_getAllWeekContainers_GetAllWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ is null)
				cb_getAllWeekContainers_GetAllWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllWeekContainers);
			return cb_getAllWeekContainers_GetAllWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
		}

		static IntPtr n_GetAllWeekContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetAllContainers, applied to the result of
			// GetAllWeekContainers.
			return JNIEnv.NewArray (__this.GetAllWeekContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getAllWeekContainers' and count(parameter)=0]"
		[Register ("getAllWeekContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "GetGetAllWeekContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] GetAllWeekContainers ()
		{
			// Shares its signature and result type with GetAllContainers; only the Java method
			// name in this key tells the two calls apart.
			const string __id = "getAllWeekContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			} finally {
			}
		}

		static Delegate? cb_getVisibleWeekContainers_GetVisibleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetVisibleWeekContainersHandler ()
		{
			if (cb_getVisibleWeekContainers_GetVisibleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ is null)
				cb_getVisibleWeekContainers_GetVisibleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisibleWeekContainers);
			return cb_getVisibleWeekContainers_GetVisibleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
		}

		static IntPtr n_GetVisibleWeekContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the visible containers returned by the override into a Java array for the
			// caller.
			return JNIEnv.NewArray (__this.GetVisibleWeekContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='getVisibleWeekContainers' and count(parameter)=0]"
		[Register ("getVisibleWeekContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "GetGetVisibleWeekContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] GetVisibleWeekContainers ()
		{
			const string __id = "getVisibleWeekContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;";
			try {
				// Asks Java for the visible week containers; the result is converted like the
				// other array getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			} finally {
			}
		}

		static Delegate? cb_initialize_Initialize_III_V;
#pragma warning disable 0169
		static Delegate GetInitialize_IIIHandler ()
		{
			if (cb_initialize_Initialize_III_V is null)
				cb_initialize_Initialize_III_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_Initialize_III);
			return cb_initialize_Initialize_III_V;
		}

		/// <summary>
		/// Java's three ints arrive in parameter order and go on unchanged to the virtual
		/// Initialize.
		/// </summary>
		static void n_Initialize_III (IntPtr jnienv, IntPtr native__this, int weekCount, int appointmentHeight, int cellHeaderHeight)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize (weekCount, appointmentHeight, cellHeaderHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("initialize", "(III)V", "GetInitialize_IIIHandler")]
		public virtual unsafe void Initialize (int weekCount, int appointmentHeight, int cellHeaderHeight)
		{
			const string __id = "initialize.(III)V";
			try {
				// Three stack slots, one for each int in the (III)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots 0 to 2 must follow the order weekCount, appointmentHeight,
				// cellHeaderHeight; all three are ints, so swapping two still compiles but hands
				// Java the wrong values.
				__args [0] = new JniArgumentValue (weekCount);
				__args [1] = new JniArgumentValue (appointmentHeight);
				__args [2] = new JniArgumentValue (cellHeaderHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_recycleWeekContainers_RecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetRecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler ()
		{
			if (cb_recycleWeekContainers_RecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V is null)
				cb_recycleWeekContainers_RecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_);
			return cb_recycleWeekContainers_RecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
		}

		static void n_RecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containers)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller owning the array reference; a null Java array
			// gives null here.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]? containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			__this.RecycleWeekContainers (containers);
			// After the override returns, its array is copied back element by element into the
			// Java array, so replacements made in .NET reach the Java caller; a null array skips
			// this step.
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='recycleWeekContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.WeekContainerViewInfo[]']]"
		[Register ("recycleWeekContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V", "GetRecycleWeekContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler")]
		public virtual unsafe void RecycleWeekContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]? containers)
		{
			const string __id = "recycleWeekContainers.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V";
			// NewArray copies the managed elements into a new Java array and returns a local
			// reference, or a null reference when containers is null, in which case Java receives
			// null.
			var native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_containers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run only for a non-null argument, since a null one created
				// no Java array; CopyArray comes first because it reads the reference that
				// DeleteLocalRef then frees, so elements Java replaced end up in the caller's
				// array.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (containers);
			}
		}

		static Delegate? cb_requestWeekContainers_RequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView__Lcom_devexpress_scheduler_viewInfos_containers_WeekRequestedContainers_;
#pragma warning disable 0169
		static Delegate GetRequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView_Handler ()
		{
			if (cb_requestWeekContainers_RequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView__Lcom_devexpress_scheduler_viewInfos_containers_WeekRequestedContainers_ is null)
				cb_requestWeekContainers_RequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView__Lcom_devexpress_scheduler_viewInfos_containers_WeekRequestedContainers_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView_);
			return cb_requestWeekContainers_RequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView__Lcom_devexpress_scheduler_viewInfos_containers_WeekRequestedContainers_;
		}

		/// <summary>
		/// delta goes through as an int, and monthView is wrapped without taking the caller's
		/// reference and may be null; the result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_RequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView_ (IntPtr jnienv, IntPtr native__this, int delta, IntPtr native_monthView)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Views.MonthView? monthView = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthView> (native_monthView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestWeekContainers (delta, monthView));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='requestWeekContainers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.views.MonthView']]"
		[Register ("requestWeekContainers", "(ILcom/devexpress/scheduler/views/MonthView;)Lcom/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers;", "GetRequestWeekContainers_ILcom_devexpress_scheduler_views_MonthView_Handler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers RequestWeekContainers (int delta, global::DevExpress.Android.Scheduler.Views.MonthView? monthView)
		{
			const string __id = "requestWeekContainers.(ILcom/devexpress/scheduler/views/MonthView;)Lcom/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (delta);
				// A null monthView is sent as a null Java reference; otherwise the wrapper's raw
				// handle is used, which is why monthView is kept alive in the finally block.
				__args [1] = new JniArgumentValue ((monthView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monthView).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference inside the new
				// WeekRequestedContainers wrapper; the ! tells the compiler to treat the result as
				// non-null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Without this, monthView could be collected once its handle has been read, before
				// Java has finished with the reference.
				GC.KeepAlive (monthView);
			}
		}

		static Delegate? cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V;
#pragma warning disable 0169
		static Delegate GetSetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler ()
		{
			if (cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V is null)
				cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_);
			return cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V;
		}

		static void n_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayHeaderViewProviderContainer)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument as the interface type without taking its reference and
			// passes it, possibly null, to the virtual setter.
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? dayHeaderViewProviderContainer = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_dayHeaderViewProviderContainer, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderViewProviderContainer (dayHeaderViewProviderContainer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='setHeaderViewProviderContainer' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[Register ("setHeaderViewProviderContainer", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V", "GetSetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler")]
		public virtual unsafe void SetHeaderViewProviderContainer (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? dayHeaderViewProviderContainer)
		{
			const string __id = "setHeaderViewProviderContainer.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reading the handle needs a cast to Java.Lang.Object, so an implementation of the
				// interface that does not derive from Java.Lang.Object makes the cast throw
				// InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((dayHeaderViewProviderContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dayHeaderViewProviderContainer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the container alive until Java has received and used its handle.
				GC.KeepAlive (dayHeaderViewProviderContainer);
			}
		}

		static Delegate? cb_setWeekContainers_SetWeekContainers_Ljava_util_ArrayList__arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetSetWeekContainers_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setWeekContainers_SetWeekContainers_Ljava_util_ArrayList__arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ is null)
				cb_setWeekContainers_SetWeekContainers_Ljava_util_ArrayList__arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetWeekContainers_Ljava_util_ArrayList_);
			return cb_setWeekContainers_SetWeekContainers_Ljava_util_ArrayList__arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
		}

		static IntPtr n_SetWeekContainers_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_weekContainers)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the Java list as an IList without taking ownership; a null
			// Java list gives null.
			global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>? weekContainers = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>.FromJniHandle (native_weekContainers, JniHandleOwnership.DoNotTransfer);
			// The array returned by the override is converted into a new Java array reference for
			// the caller.
			return JNIEnv.NewArray (__this.SetWeekContainers (weekContainers));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='setWeekContainers' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.devexpress.scheduler.viewInfos.containers.WeekContainerViewInfo&gt;']]"
		[Register ("setWeekContainers", "(Ljava/util/ArrayList;)[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "GetSetWeekContainers_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] SetWeekContainers (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>? weekContainers)
		{
			const string __id = "setWeekContainers.(Ljava/util/ArrayList;)[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;";
			// The Java method takes a java.util.ArrayList, so the list is converted to an
			// ArrayList local reference; the finally block deletes that reference whether or not
			// the call throws.
			var native_weekContainers = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>.ToLocalJniHandle (weekContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_weekContainers);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is a separate object from the argument: a Java array converted back
				// to WeekContainerViewInfo[], with GetArray taking over its reference.
				return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			} finally {
				// Only the argument reference is deleted here, since the result reference was
				// already passed to GetArray; unlike the array methods, no copy-back step runs for
				// weekContainers.
				JNIEnv.DeleteLocalRef (native_weekContainers);
				GC.KeepAlive (weekContainers);
			}
		}

		static Delegate? cb_setWeekCount_SetWeekCount_I_V;
#pragma warning disable 0169
		static Delegate GetSetWeekCount_IHandler ()
		{
			if (cb_setWeekCount_SetWeekCount_I_V is null)
				cb_setWeekCount_SetWeekCount_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWeekCount_I);
			return cb_setWeekCount_SetWeekCount_I_V;
		}

		static void n_SetWeekCount_I (IntPtr jnienv, IntPtr native__this, int weekCount)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the virtual SetWeekCount, so a managed override
			// receives it.
			__this.SetWeekCount (weekCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='setWeekCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWeekCount", "(I)V", "GetSetWeekCount_IHandler")]
		public virtual unsafe void SetWeekCount (int weekCount)
		{
			const string __id = "setWeekCount.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the week count as the single (I)V argument; Initialize also takes a
				// weekCount, but the two are separate Java methods.
				__args [0] = new JniArgumentValue (weekCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_updateAppointmentContainers_UpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetUpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler ()
		{
			if (cb_updateAppointmentContainers_UpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V is null)
				cb_updateAppointmentContainers_UpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_);
			return cb_updateAppointmentContainers_UpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
		}

		static void n_UpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containers)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the recycle callback, the Java caller keeps ownership of its array, and a null
			// array becomes null.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]? containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			__this.UpdateAppointmentContainers (containers);
			// Copies the managed array back into the Java array after the override runs, so
			// element changes reach Java.
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='updateAppointmentContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.WeekContainerViewInfo[]']]"
		[Register ("updateAppointmentContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V", "GetUpdateAppointmentContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler")]
		public virtual unsafe void UpdateAppointmentContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]? containers)
		{
			const string __id = "updateAppointmentContainers.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V";
			// Same array round trip as RecycleWeekContainers: the elements are copied into a new
			// Java array here and copied back after the call.
			var native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_containers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// A null containers argument created no Java array, so there is nothing to copy
				// back or delete.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				// Keeps the managed array reachable until the Java call and the copy-back are
				// done.
				GC.KeepAlive (containers);
			}
		}

		static Delegate? cb_updateWeekContainers_UpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView__V;
#pragma warning disable 0169
		static Delegate GetUpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView_Handler ()
		{
			if (cb_updateWeekContainers_UpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView__V is null)
				cb_updateWeekContainers_UpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView_);
			return cb_updateWeekContainers_UpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView__V;
		}

		static void n_UpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_monthView)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The month view argument is wrapped without owning the caller's reference and may be
			// null.
			global::DevExpress.Android.Scheduler.Views.MonthView? monthView = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthView> (native_monthView, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWeekContainers (monthView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='MonthViewInfo']/method[@name='updateWeekContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.views.MonthView']]"
		[Register ("updateWeekContainers", "(Lcom/devexpress/scheduler/views/MonthView;)V", "GetUpdateWeekContainers_Lcom_devexpress_scheduler_views_MonthView_Handler")]
		public virtual unsafe void UpdateWeekContainers (global::DevExpress.Android.Scheduler.Views.MonthView? monthView)
		{
			const string __id = "updateWeekContainers.(Lcom/devexpress/scheduler/views/MonthView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the month view's handle, or a null reference for a null argument.
				__args [0] = new JniArgumentValue ((monthView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monthView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps monthView alive so that its handle stays valid for the whole Java call.
				GC.KeepAlive (monthView);
			}
		}

	}
}

/*
 * Wraps a Java day-container object so C# code can read and write its properties: four container
 * views, a header view provider container, a today flag and a logical index. Each C# property
 * getter or setter calls the matching Java getter or setter over JNI through the shared `_members`
 * table, which finds and caches the method IDs. In the other direction, each `n_` method is
 * entered from Java when a managed subclass overrides a property. It turns the raw handles into
 * managed objects and runs the C# property, so the override takes effect. Each `Get...Handler`
 * method builds its callback delegate once, stores it in a static field, and is found by name from
 * a `Register` attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo", DoNotGenerateAcw=true)]
	public class DayContainerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Recyclable {
		/// <summary>
		/// Per-class member table keyed by the JNI class name. Every call in this class goes
		/// through it, and it links the Java class to this managed type so dispatch and instance
		/// creation can tell base calls from subclass calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo", typeof (DayContainerViewInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the member table. `new` hides the base
		/// class's `class_ref` so code in this class gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object machinery this class's member table rather than the base's, so
		/// inherited calls resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime uses as the dispatch threshold for this type. It comes from the
		/// same member table as `class_ref`, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the threshold class. A runtime type that differs from it marks
		/// the instance as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. `transfer` tells
		/// whether this wrapper takes ownership of the reference or leaves it with the caller.
		/// </summary>
		protected DayContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/constructor[@name='DayContainerViewInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DayContainerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` can already be set if the Java peer existed before this constructor ran. In
			// that case, creating a second Java object would leave two peers for one managed
			// object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument constructor, whose JNI
			// signature is `()V`. Passing the runtime type lets a managed subclass get an instance
			// of its own Java peer class instead of the base Java class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference returned above and stores it as this object's
			// handle. This must happen before the next step so the object is registered when Java
			// construction completes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes Java construction once the handle is in place. Keep the order Start,
			// SetHandle, Finish, or callbacks made during construction will not find this managed
			// object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for the Java getter of the all-day appointment container. It
		/// stays null until the handler below is first asked for it.
		/// </summary>
		static Delegate? cb_getAllDayAppointmentContainer_GetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetAllDayAppointmentContainerHandler ()
		{
			// The delegate is built on the first request and reused afterward, so each callback is
			// wrapped only once.
			if (cb_getAllDayAppointmentContainer_GetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ == null)
				cb_getAllDayAppointmentContainer_GetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllDayAppointmentContainer);
			return cb_getAllDayAppointmentContainer_GetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_;
		}

		/// <summary>
		/// Entered from Java when a managed subclass overrides the getter. It finds the managed
		/// object for `native__this` without taking ownership of that reference, then reads the C#
		/// property so any override runs.
		/// </summary>
		static IntPtr n_GetAllDayAppointmentContainer (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the JNI caller owns `native__this` and will release
			// it. Taking ownership here would delete a reference that belongs to the caller.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a new local reference that the Java caller owns. A null property becomes
			// `IntPtr.Zero`, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.AllDayAppointmentContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the Java setter of the all-day appointment container. It is
		/// null until first requested.
		/// </summary>
		static Delegate? cb_setAllDayAppointmentContainer_SetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the setter callback, named by the setter's `Register` attribute.
		/// </summary>
		static Delegate GetSetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler ()
		{
			if (cb_setAllDayAppointmentContainer_SetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V == null)
				cb_setAllDayAppointmentContainer_SetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_);
			return cb_setAllDayAppointmentContainer_SetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
		}

		/// <summary>
		/// Entered from Java when a managed subclass overrides the setter. Both handles are wrapped
		/// without taking ownership, and the value is assigned through the C# property so an
		/// override sees it.
		/// </summary>
		static void n_SetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_allDayAppointmentContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives here as null. The `!` only silences the nullable
			// warning and does not throw, so the property can receive null.
			var allDayAppointmentContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (native_allDayAppointmentContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.AllDayAppointmentContainer = allDayAppointmentContainer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='getAllDayAppointmentContainer' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo? AllDayAppointmentContainer {
			// Links this getter to Java `getAllDayAppointmentContainer` with the given JNI
			// signature. It also names the handler that registers the reverse callback.
			[Register ("getAllDayAppointmentContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;", "GetGetAllDayAppointmentContainerHandler")]
			get {
				// The key is the method name plus its JNI signature. `_members` uses it to look up
				// the method ID once and cache it for later calls.
				const string __id = "getAllDayAppointmentContainer.()Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;";
				// Calls the Java getter. When the runtime type is a managed subclass, the call is
				// made non-virtually to this Java class, so an override that calls the base
				// property does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference and releases it. A
				// null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAllDayAppointmentContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V", "GetSetAllDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler")]
			set {
				// Same key scheme as the getter, using the one-argument `void` setter signature.
				const string __id = "setAllDayAppointmentContainer.(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V";
				try {
					// A single argument slot on the stack, so no heap allocation is needed. This
					// is why the accessor is marked `unsafe`.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as `IntPtr.Zero`. Otherwise the value's own JNI
					// handle is passed, and the reference is not copied.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the JNI call returns. Without it the wrapper
					// could be collected mid-call, and its handle released while Java is still
					// using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java getter of the all-day cell container. It is null
		/// until first requested.
		/// </summary>
		static Delegate? cb_getAllDayCellContainer_GetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetAllDayCellContainerHandler ()
		{
			if (cb_getAllDayCellContainer_GetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ == null)
				cb_getAllDayCellContainer_GetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllDayCellContainer);
			return cb_getAllDayCellContainer_GetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_;
		}

		/// <summary>
		/// Java-to-managed getter callback. It runs the C# property so a subclass override supplies
		/// the value, and returns a caller-owned local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetAllDayCellContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AllDayCellContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the all-day cell container setter. It is null until first
		/// requested.
		/// </summary>
		static Delegate? cb_setAllDayCellContainer_SetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler ()
		{
			if (cb_setAllDayCellContainer_SetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V == null)
				cb_setAllDayCellContainer_SetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_);
			return cb_setAllDayCellContainer_SetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed setter callback. It wraps both handles without ownership and assigns
		/// through the property so an override runs.
		/// </summary>
		static void n_SetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_allDayCellContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var allDayCellContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (native_allDayCellContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.AllDayCellContainer = allDayCellContainer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='getAllDayCellContainer' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo? AllDayCellContainer {
			[Register ("getAllDayCellContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", "GetGetAllDayCellContainerHandler")]
			get {
				// Key for the cell-container getter's method ID, cached by `_members` after the
				// first lookup.
				const string __id = "getAllDayCellContainer.()Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;";
				// Uses the same virtual/non-virtual choice as the other getters, based on whether
				// the instance is a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAllDayCellContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V", "GetSetAllDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler")]
			set {
				const string __id = "setAllDayCellContainer.(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a Java null. Any other value passes its existing handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the argument alive across the JNI call so its handle stays valid.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the day appointment container getter. It is null until
		/// first requested.
		/// </summary>
		static Delegate? cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetDayAppointmentContainerHandler ()
		{
			if (cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ == null)
				cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayAppointmentContainer);
			return cb_getDayAppointmentContainer_GetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_;
		}

		/// <summary>
		/// Java-to-managed getter callback. It returns the C# property value as a new local
		/// reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetDayAppointmentContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DayAppointmentContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the day appointment container setter.
		/// </summary>
		static Delegate? cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler ()
		{
			if (cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V == null)
				cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_);
			return cb_setDayAppointmentContainer_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed setter callback. The incoming container handle stays owned by Java, and
		/// a null argument sets the property to null.
		/// </summary>
		static void n_SetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayAppointmentContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dayAppointmentContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (native_dayAppointmentContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.DayAppointmentContainer = dayAppointmentContainer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='getDayAppointmentContainer' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo? DayAppointmentContainer {
			[Register ("getDayAppointmentContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;", "GetGetDayAppointmentContainerHandler")]
			get {
				const string __id = "getDayAppointmentContainer.()Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;";
				// The getter call. A subclass instance uses non-virtual dispatch to this Java
				// class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDayAppointmentContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V", "GetSetDayAppointmentContainer_Lcom_devexpress_scheduler_viewInfos_containers_AppointmentContainerViewInfo_Handler")]
			set {
				const string __id = "setDayAppointmentContainer.(Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as `IntPtr.Zero`. Otherwise the handle of the given container
					// is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents collection of `value` until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the day cell container getter.
		/// </summary>
		static Delegate? cb_getDayCellContainer_GetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetDayCellContainerHandler ()
		{
			if (cb_getDayCellContainer_GetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ == null)
				cb_getDayCellContainer_GetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDayCellContainer);
			return cb_getDayCellContainer_GetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_;
		}

		/// <summary>
		/// Java-to-managed getter callback. It reads the C# property, including any override, and
		/// returns a caller-owned local reference.
		/// </summary>
		static IntPtr n_GetDayCellContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DayCellContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the day cell container setter.
		/// </summary>
		static Delegate? cb_setDayCellContainer_SetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler ()
		{
			if (cb_setDayCellContainer_SetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V == null)
				cb_setDayCellContainer_SetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_);
			return cb_setDayCellContainer_SetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed setter callback. It wraps the handles without ownership and assigns
		/// through the property.
		/// </summary>
		static void n_SetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayCellContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dayCellContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (native_dayCellContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.DayCellContainer = dayCellContainer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='getDayCellContainer' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo? DayCellContainer {
			[Register ("getDayCellContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", "GetGetDayCellContainerHandler")]
			get {
				const string __id = "getDayCellContainer.()Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;";
				// The getter call, with the same dispatch rule as the other object-returning
				// getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDayCellContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V", "GetSetDayCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_CellContainerViewInfo_Handler")]
			set {
				const string __id = "setDayCellContainer.(Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a Java null. Any other value sends its own handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument alive until the call ends.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the header view provider container getter.
		/// </summary>
		static Delegate? cb_getHeaderViewProviderContainer_GetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
#pragma warning disable 0169
		static Delegate GetGetHeaderViewProviderContainerHandler ()
		{
			if (cb_getHeaderViewProviderContainer_GetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ == null)
				cb_getHeaderViewProviderContainer_GetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderViewProviderContainer);
			return cb_getHeaderViewProviderContainer_GetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
		}

		/// <summary>
		/// Java-to-managed getter callback. The interface-typed property value is returned as a
		/// caller-owned local reference, or zero for null.
		/// </summary>
		static IntPtr n_GetHeaderViewProviderContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderViewProviderContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the header view provider container setter.
		/// </summary>
		static Delegate? cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V;
#pragma warning disable 0169
		static Delegate GetSetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler ()
		{
			if (cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V == null)
				cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_);
			return cb_setHeaderViewProviderContainer_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer__V;
		}

		/// <summary>
		/// Java-to-managed setter callback. The handle is wrapped as `IViewProviderContainer`
		/// without taking ownership, then assigned through the property.
		/// </summary>
		static void n_SetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewProviderContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewProviderContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_viewProviderContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderViewProviderContainer = viewProviderContainer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='getHeaderViewProviderContainer' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? HeaderViewProviderContainer {
			// The Java type `ViewProviderContainer` in the signature is exposed in C# as the
			// interface `IViewProviderContainer`.
			[Register ("getHeaderViewProviderContainer", "()Lcom/devexpress/scheduler/providers/ViewProviderContainer;", "GetGetHeaderViewProviderContainerHandler")]
			get {
				const string __id = "getHeaderViewProviderContainer.()Lcom/devexpress/scheduler/providers/ViewProviderContainer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as the interface type and takes ownership of it. A
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHeaderViewProviderContainer", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V", "GetSetHeaderViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler")]
			set {
				const string __id = "setHeaderViewProviderContainer.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A non-null value must be a `Java.Lang.Object` at run time. An implementation
					// of the interface that is not one makes this cast throw
					// `InvalidCastException` before Java is called.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument reachable through the JNI call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java `isToday` getter, whose JNI return type `Z` is
		/// boolean.
		/// </summary>
		static Delegate? cb_isToday_IsToday_Z;
#pragma warning disable 0169
		static Delegate GetIsTodayHandler ()
		{
			if (cb_isToday_IsToday_Z == null)
				cb_isToday_IsToday_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsToday);
			return cb_isToday_IsToday_Z;
		}

		/// <summary>
		/// Java-to-managed callback for the flag. A `bool` crosses JNI as a plain value, so no
		/// handle conversion or ownership handling is needed.
		/// </summary>
		static bool n_IsToday (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsToday;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the Java `setIsToday` setter.
		/// </summary>
		static Delegate? cb_setIsToday_SetIsToday_Z_V;
#pragma warning disable 0169
		static Delegate GetSetIsToday_ZHandler ()
		{
			if (cb_setIsToday_SetIsToday_Z_V == null)
				cb_setIsToday_SetIsToday_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsToday_Z);
			return cb_setIsToday_SetIsToday_Z_V;
		}

		/// <summary>
		/// Java-to-managed setter callback. It assigns the raw boolean through the property so an
		/// override runs.
		/// </summary>
		static void n_SetIsToday_Z (IntPtr jnienv, IntPtr native__this, bool isToday)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsToday = isToday;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='isToday' and count(parameter)=0]"
		public virtual unsafe bool IsToday {
			[Register ("isToday", "()Z", "GetIsTodayHandler")]
			get {
				const string __id = "isToday.()Z";
				// Reads the Java boolean directly. The dispatch rule for subclasses is the same as
				// for the object getters.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setIsToday", "(Z)V", "GetSetIsToday_ZHandler")]
			set {
				const string __id = "setIsToday.(Z)V";
				// A value-type argument needs no `try`/`finally` or `KeepAlive`, because no
				// managed object's handle is passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java `getLogicalIndex` getter, whose JNI return type
		/// `I` is a 32-bit int.
		/// </summary>
		static Delegate? cb_getLogicalIndex_GetLogicalIndex_I;
#pragma warning disable 0169
		static Delegate GetGetLogicalIndexHandler ()
		{
			if (cb_getLogicalIndex_GetLogicalIndex_I == null)
				cb_getLogicalIndex_GetLogicalIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogicalIndex);
			return cb_getLogicalIndex_GetLogicalIndex_I;
		}

		/// <summary>
		/// Java-to-managed getter callback. The C# `int` returns to Java unchanged, because both
		/// are 32-bit signed.
		/// </summary>
		static int n_GetLogicalIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LogicalIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the Java `setLogicalIndex` setter.
		/// </summary>
		static Delegate? cb_setLogicalIndex_SetLogicalIndex_I_V;
#pragma warning disable 0169
		static Delegate GetSetLogicalIndex_IHandler ()
		{
			if (cb_setLogicalIndex_SetLogicalIndex_I_V == null)
				cb_setLogicalIndex_SetLogicalIndex_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogicalIndex_I);
			return cb_setLogicalIndex_SetLogicalIndex_I_V;
		}

		/// <summary>
		/// Java-to-managed setter callback. It assigns the incoming int through the property so an
		/// override sees it.
		/// </summary>
		static void n_SetLogicalIndex_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogicalIndex = logicalIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='DayContainerViewInfo']/method[@name='getLogicalIndex' and count(parameter)=0]"
		public virtual unsafe int LogicalIndex {
			[Register ("getLogicalIndex", "()I", "GetGetLogicalIndexHandler")]
			get {
				const string __id = "getLogicalIndex.()I";
				// Reads the Java int directly. No range check or conversion is done here, so any
				// 32-bit value, including a negative one, passes through.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLogicalIndex", "(I)V", "GetSetLogicalIndex_IHandler")]
			set {
				const string __id = "setLogicalIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is passed as-is in the single stack-allocated argument slot.
				// Validating it is left to the Java setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}

/*
 * Wraps a Java object that holds two arrays of DayContainerViewInfo, the new containers and the
 * updated ones, so managed code can read and replace them. Each of the four accessors works in two
 * directions. Managed callers go through the public virtual method, which calls Java using the
 * shared _members table. Java reaches a managed override through a static n_ callback and a
 * delegate cached on first use. Arrays cross the boundary as copies, so both setter paths copy
 * element changes back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	/// <summary>
	/// Binds to an existing Java class by its JNI name. DoNotGenerateAcw means no Java wrapper
	/// class is produced for this managed type, so the Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/DayRequestedContainers", DoNotGenerateAcw=true)]
	public class DayRequestedContainers : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate that lets Java's getNewContainers reach a managed override. It stays
		/// null until GetGetNewContainersHandler first runs. The other three cb_ fields do the same
		/// for their methods.
		/// </summary>
		static Delegate? cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;

		static Delegate? cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;

		static Delegate? cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;

		static Delegate? cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;

		/// <summary>
		/// JNI handle of the bound Java class, read from _members. The new modifier hides the
		/// member of the same name inherited from the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected DayRequestedContainers (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ManagedPeerType is typeof(DayRequestedContainers). For an instance of exactly this type,
		/// the InvokeVirtual calls below dispatch virtually. From a managed subclass they call this
		/// class's Java method non-virtually, so an override that calls base does not loop back
		/// into itself.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/DayRequestedContainers", typeof (DayRequestedContainers));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DayRequestedContainers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// attaching this peer; no second Java instance is made then.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Passing GetType() gives a managed subclass an instance of its own registered Java
			// class. Together with FinishCreateInstance this runs the ()V constructor, and
			// SetHandle takes over the returned local reference.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Named in the Register attribute on GetNewContainers and used when Java methods are
		/// registered for a managed override. It builds the marshaling delegate for
		/// n_GetNewContainers once and then reuses it.
		/// </summary>
		static Delegate GetGetNewContainersHandler ()
		{
			if (cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ == null)
				cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewContainers);
			return cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
		}

		/// <summary>
		/// Java enters here when a managed class overrides getNewContainers. The borrowed this
		/// reference is mapped to its wrapper without taking ownership. The override runs, and its
		/// array is copied into a new Java array for the caller.
		/// </summary>
		static IntPtr n_GetNewContainers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetNewContainers ());
		}

		[global::Android.Runtime.Register ("getNewContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", "GetGetNewContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? GetNewContainers ()
		{
			// The method name plus the JNI signature pick the Java method: no arguments, returning
			// an array of DayContainerViewInfo.
			const string __id = "getNewContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray takes ownership of the returned local reference and copies the Java array
			// into a new managed array of wrappers. Changing that managed array therefore leaves
			// the Java one untouched.
			return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
		}


		/// <summary>
		/// Same caching and marshaling as the getNewContainers pair above, applied to
		/// getUpdatedContainers.
		/// </summary>
		static Delegate GetGetUpdatedContainersHandler ()
		{
			if (cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ == null)
				cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedContainers);
			return cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
		}

		static IntPtr n_GetUpdatedContainers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetUpdatedContainers ());
		}

		[global::Android.Runtime.Register ("getUpdatedContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", "GetGetUpdatedContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? GetUpdatedContainers ()
		{
			const string __id = "getUpdatedContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
		}


		/// <summary>
		/// Builds, once, the delegate Java uses to reach n_SetNewContainers when a managed subclass
		/// overrides SetNewContainers.
		/// </summary>
		static Delegate GetSetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
		{
			if (cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
				cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
			return cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		}

		static void n_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newContainers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array belongs to the caller, so it is read into a managed copy without
			// taking ownership.
			var newContainers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_newContainers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.SetNewContainers (newContainers);
			// Java arrays are shared by reference, so any element changes the override made are
			// written back into the caller's Java array. A null array has nothing to copy.
			if (newContainers != null)
				JNIEnv.CopyArray (newContainers, native_newContainers);
		}

		[global::Android.Runtime.Register ("setNewContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetSetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
		public virtual unsafe void SetNewContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? newContainers)
		{
			const string __id = "setNewContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V";
			// Java cannot use a managed array, so a Java copy is made and passed as the only
			// argument in a one-slot stack buffer.
			IntPtr native_newContainers = JNIEnv.NewArray (newContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newContainers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws. Element changes made by Java are copied
				// back into the caller's managed array, and then the temporary Java array is
				// released. Both steps happen only for a non-null array.
				if (newContainers != null) {
					JNIEnv.CopyArray (native_newContainers, newContainers);
					JNIEnv.DeleteLocalRef (native_newContainers);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (newContainers);
			}
		}

		/// <summary>
		/// Same pattern as the SetNewContainers pair, applied to setUpdatedContainers. In each
		/// direction the array is copied across, the call is made, and element changes are copied
		/// back.
		/// </summary>
		static Delegate GetSetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
		{
			if (cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
				cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
			return cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		}

		static void n_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updatedContainers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var updatedContainers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_updatedContainers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			__this.SetUpdatedContainers (updatedContainers);
			if (updatedContainers != null)
				JNIEnv.CopyArray (updatedContainers, native_updatedContainers);
		}

		[global::Android.Runtime.Register ("setUpdatedContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetSetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
		public virtual unsafe void SetUpdatedContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? updatedContainers)
		{
			const string __id = "setUpdatedContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V";
			IntPtr native_updatedContainers = JNIEnv.NewArray (updatedContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_updatedContainers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (updatedContainers != null) {
					JNIEnv.CopyArray (native_updatedContainers, updatedContainers);
					JNIEnv.DeleteLocalRef (native_updatedContainers);
				}
				GC.KeepAlive (updatedContainers);
			}
		}

	}
}

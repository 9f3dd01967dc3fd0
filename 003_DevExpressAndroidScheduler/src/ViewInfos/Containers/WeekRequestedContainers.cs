/*
 * Wraps a Java object that carries two arrays of week containers, one of new containers and one of
 * updated containers, each with a getter and a setter. The getters turn the Java array a call
 * returns into a managed WeekContainerViewInfo array. The setters build a temporary Java array
 * from the managed one, call Java, copy the Java array's elements back into the managed array, and
 * delete the temporary reference. The static n_ callbacks serve Java calls on managed subclasses:
 * they convert the array the same way, call the virtual managed method, and copy the managed array
 * back into Java's so in-place changes reach the Java caller. Construction either adopts a handle
 * or creates a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekRequestedContainers']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers", DoNotGenerateAcw=true)]
	public class WeekRequestedContainers : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for the Java class. All four array accessors resolve their method IDs
		/// through it using their __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers", typeof (WeekRequestedContainers));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object. GetObject uses it when Java passes an instance that has
		/// no wrapper yet.
		/// </summary>
		protected WeekRequestedContainers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekRequestedContainers']/constructor[@name='WeekRequestedContainers' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeekRequestedContainers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means Java created the object and then this managed peer, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is made for the runtime type and its local reference is adopted
			// before FinishCreateInstance finishes the no-argument constructor.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once and caches the Java-to-managed delegate for getNewContainers. The Register
		/// attribute on GetNewContainers names this handler.
		/// </summary>
		static Delegate GetGetNewContainersHandler ()
		{
			if (cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ == null)
				cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewContainers);
			return cb_getNewContainers_GetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
		}

		/// <summary>
		/// Entry point for Java calls to getNewContainers. It borrows the this handle to find the
		/// existing wrapper.
		/// </summary>
		static IntPtr n_GetNewContainers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed array from the virtual GetNewContainers into a new Java array of
			// the wrappers' handles and returns it to Java.
			return JNIEnv.NewArray (__this.GetNewContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekRequestedContainers']/method[@name='getNewContainers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNewContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "GetGetNewContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] GetNewContainers ()
		{
			const string __id = "getNewContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;";

			// In __id, ()[L...; means no arguments and an array of WeekContainerViewInfo as the
			// result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a managed WeekContainerViewInfo array from the Java array.
			// TransferLocalRef releases the call's local reference afterwards.
			return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
		}

		static Delegate? cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetUpdatedContainersHandler ()
		{
			if (cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ == null)
				cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedContainers);
			return cb_getUpdatedContainers_GetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_;
		}

		static IntPtr n_GetUpdatedContainers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUpdatedContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekRequestedContainers']/method[@name='getUpdatedContainers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUpdatedContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "GetGetUpdatedContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] GetUpdatedContainers ()
		{
			const string __id = "getUpdatedContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;";

			// Same array conversion as GetNewContainers, applied to the updated-container result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
		}

		static Delegate? cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler ()
		{
			if (cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V == null)
				cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_);
			return cb_setNewContainers_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
		}

		/// <summary>
		/// Entry point when Java calls setNewContainers on an object backed by a managed subclass.
		/// </summary>
		static void n_SetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newContainers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's array is borrowed (DoNotTransfer) and converted to a managed array before the
			// virtual setter sees it.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]? newContainers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]?) JNIEnv.GetArray (native_newContainers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			__this.SetNewContainers (newContainers);
			// After the managed setter returns, the managed array's elements are copied into
			// Java's array, so in-place changes reach the Java caller. This step is skipped when
			// the array arrived as null.
			if (newContainers != null)
				JNIEnv.CopyArray (newContainers, native_newContainers);
		}
#pragma warning restore 0169

		static Delegate? cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler ()
		{
			if (cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V == null)
				cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_);
			return cb_setUpdatedContainers_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
		}

		static void n_SetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updatedContainers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]? updatedContainers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]?) JNIEnv.GetArray (native_updatedContainers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			// Same flow as for new containers: convert the borrowed array, call the virtual
			// setter, then copy any managed changes back into Java's array.
			__this.SetUpdatedContainers (updatedContainers);
			if (updatedContainers != null)
				JNIEnv.CopyArray (updatedContainers, native_updatedContainers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekRequestedContainers']/method[@name='setNewContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.WeekContainerViewInfo[]']]"
		[global::Android.Runtime.Register ("setNewContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V", "GetSetNewContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler")]
		public virtual unsafe void SetNewContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] newContainers)
		{
			const string __id = "setNewContainers.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V";
			// Creates a Java array from the managed argument. This method owns the resulting local
			// reference and releases it in the finally block.
			IntPtr native_newContainers = JNIEnv.NewArray (newContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newContainers);
				// Makes one virtual call to the Java setter, passing the array handle as its only
				// argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null managed array. First, Java's
				// array elements are copied into newContainers, so anything Java wrote into the
				// array reaches the caller; then the local reference is deleted. Because this sits
				// in finally, it also runs when the Java call throws.
				if (newContainers != null) {
					JNIEnv.CopyArray (native_newContainers, newContainers);
					JNIEnv.DeleteLocalRef (native_newContainers);
				}
				// Keeps the managed array and its wrappers reachable until the Java call and the
				// copy-back are finished.
				global::System.GC.KeepAlive (newContainers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.containers']/class[@name='WeekRequestedContainers']/method[@name='setUpdatedContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.WeekContainerViewInfo[]']]"
		[global::Android.Runtime.Register ("setUpdatedContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V", "GetSetUpdatedContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler")]
		public virtual unsafe void SetUpdatedContainers (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo [] updatedContainers)
		{
			const string __id = "setUpdatedContainers.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V";
			// Temporary Java array for updatedContainers, released in the finally block.
			IntPtr native_updatedContainers = JNIEnv.NewArray (updatedContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_updatedContainers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in SetNewContainers: Java's array elements are copied back into
				// updatedContainers, and the local reference is deleted, only when the managed
				// array is not null.
				if (updatedContainers != null) {
					JNIEnv.CopyArray (native_updatedContainers, updatedContainers);
					JNIEnv.DeleteLocalRef (native_updatedContainers);
				}
				// Keeps updatedContainers alive through the Java call and the copy-back.
				global::System.GC.KeepAlive (updatedContainers);
			}
		}
	}
}

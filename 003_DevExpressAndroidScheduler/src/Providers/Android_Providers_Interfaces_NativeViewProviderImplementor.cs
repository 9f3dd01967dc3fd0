/*
 * Wraps a Java object that implements the scheduler's NativeViewProvider interface so managed code
 * can call bindView, createNewView and getStubColor through JNI. It also supplies static callbacks
 * that let Java call a managed implementation of the same interface. Outbound calls pack their
 * arguments into a stack array, dispatch by method name and JNI signature through the shared
 * peer-members table, and keep managed arguments alive until Java returns. Inbound callbacks turn
 * raw JNI handles back into managed wrappers without taking ownership, then forward the call.
 * Every member relies on the one static peer-members object built for this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='NativeViewProvider']"
	[global::Android.Runtime.Register("com/devexpress/scheduler/providers/NativeViewProvider", DoNotGenerateAcw=true)]
	internal class INativeViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.INativeViewProvider {
		/// <summary>
		/// Returns the same Java class handle as ThresholdClass, read from the shared peer-members
		/// table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_devexpress_scheduler_providers_NativeViewProvider.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared table to the Java.Lang.Object base; every outbound call below
		/// resolves its method through this same object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_scheduler_providers_NativeViewProvider; }
		}

		/// <summary>
		/// Handle of the Java interface class, taken from the shared table; ThresholdType below
		/// pairs it with the managed invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected unsafe override IntPtr ThresholdClass {
			get { return _members_com_devexpress_scheduler_providers_NativeViewProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected unsafe override global::System.Type ThresholdType {
			get { return _members_com_devexpress_scheduler_providers_NativeViewProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the Java class name and this invoker type; the __id strings
		/// below are resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_scheduler_providers_NativeViewProvider = new XAPeerMembers ("com/devexpress/scheduler/providers/NativeViewProvider", typeof (INativeViewProviderInvoker));

		/// <summary>
		/// Wraps an existing Java reference; the transfer value tells the base constructor whether
		/// to take over, copy or leave that reference.
		/// </summary>
		public INativeViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the callback delegate; it stays null until the first request and is reused
		/// afterwards.
		/// </summary>
		static Delegate cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		static Delegate GetBindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler ()
		{
			// The cast names the marshaller shape: PP for the env and this handles, LL for the two
			// object references, V for a void return. This matches the four IntPtr parameters of
			// the callback below.
			if (cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_);
			return cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		/// <summary>
		/// Runs when Java calls bindView on a managed implementation. Each handle is resolved to
		/// its managed wrapper with DoNotTransfer, so the Java caller keeps ownership of its
		/// references.
		/// </summary>
		static void n_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::DevExpress.Android.Scheduler.Providers.INativeViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.INativeViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BindView (p0, p1);
		}

		static Delegate cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_;
		static Delegate GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler ()
		{
			if (cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ == null)
				cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_);
			return cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_;
		}

		/// <summary>
		/// Same pattern for createNewView, with the int passed through unchanged. The managed View
		/// result becomes a new local JNI reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::DevExpress.Android.Scheduler.Providers.INativeViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.INativeViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateNewView (p0, p1, p2));
		}

		static Delegate cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		static Delegate GetGetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler ()
		{
			if (cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_);
			return cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		/// <summary>
		/// The int returned by GetStubColor goes back to Java as is, so no handle conversion is
		/// needed.
		/// </summary>
		static int n_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::DevExpress.Android.Scheduler.Providers.INativeViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.INativeViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.GetStubColor (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='NativeViewProvider']/method[@name='bindView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo']]"
		public unsafe void BindView (global::Android.Views.View p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1)
		{
			// JNI descriptor: the method name, the parameter types in parentheses, then the return
			// type. Here that is a View and an ItemViewInfo, returning V for void.
			const string __id = "bindView.(Landroid/view/View;Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The call is dispatched virtually on the Java object, so that object's own
				// bindView runs.
				_members_com_devexpress_scheduler_providers_NativeViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until Java returns. Otherwise the GC could
				// collect them and release the handles already copied into __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='NativeViewProvider']/method[@name='createNewView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo'] and parameter[3][@type='android.content.Context']]"
		public unsafe global::Android.Views.View CreateNewView (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1, global::Android.Content.Context p2)
		{
			const string __id = "createNewView.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members_com_devexpress_scheduler_providers_NativeViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// in a managed View and takes charge of the reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// p0 is a primitive copied by value into __args, so only the two object arguments
				// need keeping alive.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='NativeViewProvider']/method[@name='getStubColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo']]"
		public unsafe int GetStubColor (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1)
		{
			// The descriptor ends in I, so the Java method returns an int, which
			// InvokeAbstractInt32Method reads directly.
			const string __id = "getStubColor.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members_com_devexpress_scheduler_providers_NativeViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

	}
}

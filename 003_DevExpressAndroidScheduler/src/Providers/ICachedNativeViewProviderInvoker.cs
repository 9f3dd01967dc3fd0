/*
 * Lets .NET hold and call a Java object that implements the cached native view provider interface,
 * and lets Java reach managed implementations of three of its methods. Outgoing calls marshal
 * their arguments into a stack array and dispatch through the InvokeAbstract methods of one shared
 * peer-member table. Returned views are wrapped with ownership of their local reference, and
 * passed wrappers are kept alive until the call ends. Incoming calls arrive through static n_
 * methods; each Get…Handler builds its delegate on first use and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers
{
	/// <summary>
	/// Registered under the Java interface name, so this invoker wraps Java objects that implement
	/// that interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/CachedNativeViewProvider", DoNotGenerateAcw=true)]
	internal class ICachedNativeViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.ICachedNativeViewProvider {
		/// <summary>
		/// One table serves every method, including the ones inherited from NativeViewProvider.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_scheduler_providers_CachedNativeViewProvider = new XAPeerMembers ("com/devexpress/scheduler/providers/CachedNativeViewProvider", typeof (ICachedNativeViewProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_devexpress_scheduler_providers_CachedNativeViewProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_scheduler_providers_CachedNativeViewProvider; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected unsafe override IntPtr ThresholdClass {
			get { return _members_com_devexpress_scheduler_providers_CachedNativeViewProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected unsafe override global::System.Type ThresholdType {
			get { return _members_com_devexpress_scheduler_providers_CachedNativeViewProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that implements the interface; the ICachedNativeViewProvider
		/// connectors name this type.
		/// </summary>
		public ICachedNativeViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate, created on the first call to GetRecycleHandler and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_recycle_Recycle_V;
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle_Recycle_V == null)
				cb_recycle_Recycle_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle_Recycle_V;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the wrapper borrows Java's reference and does not take it over or
			// release it.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.ICachedNativeViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}

		static Delegate cb_recycleView_RecycleView_Landroid_view_View__V;
		static Delegate GetRecycleView_Landroid_view_View_Handler ()
		{
			if (cb_recycleView_RecycleView_Landroid_view_View__V == null)
				cb_recycleView_RecycleView_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleView_Landroid_view_View_);
			return cb_recycleView_RecycleView_Landroid_view_View__V;
		}

		static void n_RecycleView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.ICachedNativeViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View argument is wrapped the same way, without taking ownership of its
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecycleView (p0);
		}

		static Delegate cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		static Delegate GetRequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler ()
		{
			// Same lazy, cached creation as the other handlers, here for the method taking an int
			// and an ItemViewInfo and returning a View.
			if (cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_);
			return cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		// The view handed back becomes a new local reference that the Java caller owns.
		static IntPtr n_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.ICachedNativeViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The index comes through as a plain int; only the ItemViewInfo needs wrapping.
			var p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestViewFromCache (p0, p1));
		}

		public unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// InvokeAbstract calls the interface method on the Java object; Recycle takes no
			// arguments, so none are passed.
			_members_com_devexpress_scheduler_providers_CachedNativeViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe void RecycleView (global::Android.Views.View p0)
		{
			const string __id = "recycleView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_scheduler_providers_CachedNativeViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive until Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		public unsafe global::Android.Views.View RequestViewFromCache (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1)
		{
			const string __id = "requestViewFromCache.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The call returns a JNI object reference for the View.
				var __rm = _members_com_devexpress_scheduler_providers_CachedNativeViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// becomes responsible for it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p1 is an object argument; the int needs no keep-alive.
				GC.KeepAlive (p1);
			}
		}

		// The members inherited from NativeViewProvider are called on the same Java object.
		public unsafe void BindView (global::Android.Views.View p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1)
		{
			const string __id = "bindView.(Landroid/view/View;Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Both object arguments become handles or null references, and both are kept alive
				// in finally.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_devexpress_scheduler_providers_CachedNativeViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		public unsafe global::Android.Views.View CreateNewView (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1, global::Android.Content.Context p2)
		{
			const string __id = "createNewView.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members_com_devexpress_scheduler_providers_CachedNativeViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The created View is wrapped with ownership of its local reference, as in
				// RequestViewFromCache.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		public unsafe int GetStubColor (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1)
		{
			const string __id = "getStubColor.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// An int result comes back directly, so no wrapping or ownership transfer is
				// needed.
				return _members_com_devexpress_scheduler_providers_CachedNativeViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}
	}
}

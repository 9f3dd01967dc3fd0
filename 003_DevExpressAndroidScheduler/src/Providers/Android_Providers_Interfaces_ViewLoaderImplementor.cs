/*
 * Wraps a Java object that implements the scheduler's ViewLoader interface so managed code can
 * call requestNewView, cancelRequestedViews and recycle through JNI. It also supplies static
 * callbacks so Java can call a managed implementation of it. It uses one static peer-members table
 * per type and lazily cached callback delegates. Outbound calls pack arguments into a stack array,
 * dispatch by JNI signature and keep managed arguments alive until the call returns. All three
 * methods return void, so no result is converted in either direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']"
	[global::Android.Runtime.Register("com/devexpress/scheduler/providers/ViewLoader", DoNotGenerateAcw=true)]
	internal class IViewLoaderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.IViewLoader {
		/// <summary>
		/// Returns the Java class handle from the shared table, the same value ThresholdClass
		/// reports.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_devexpress_scheduler_providers_ViewLoader.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_scheduler_providers_ViewLoader; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected unsafe override IntPtr ThresholdClass {
			get { return _members_com_devexpress_scheduler_providers_ViewLoader.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected unsafe override global::System.Type ThresholdType {
			get { return _members_com_devexpress_scheduler_providers_ViewLoader.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type from the Java class name; each __id string below is looked up
		/// through this object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_scheduler_providers_ViewLoader = new XAPeerMembers ("com/devexpress/scheduler/providers/ViewLoader", typeof (IViewLoaderInvoker));

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides how the base constructor
		/// treats ownership of the handle.
		/// </summary>
		public IViewLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Stays null until the handler is first requested, then holds the same delegate for later
		/// requests.
		/// </summary>
		static Delegate cb_cancelRequestedViews_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		static Delegate GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler ()
		{
			// PPL_V: the env and this handles, one object reference for the view group, and a void
			// return.
			if (cb_cancelRequestedViews_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == null)
				cb_cancelRequestedViews_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_);
			return cb_cancelRequestedViews_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		}

		/// <summary>
		/// Runs when Java calls cancelRequestedViews on a managed implementation. Both handles are
		/// resolved with DoNotTransfer, so Java keeps ownership of them.
		/// </summary>
		static void n_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewLoader __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequestedViews (p0);
		}

		static Delegate cb_recycle_Recycle_V;
		static Delegate GetRecycleHandler ()
		{
			// PP_V: only the env and this handles, because recycle takes no parameters.
			if (cb_recycle_Recycle_V == null)
				cb_recycle_Recycle_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle_Recycle_V;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments to convert; only the target object is resolved before forwarding.
			global::DevExpress.Android.Scheduler.Providers.IViewLoader __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}

		static Delegate cb_requestNewView_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I_V;
		static Delegate GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler ()
		{
			if (cb_requestNewView_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I_V == null)
				cb_requestNewView_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I);
			return cb_requestNewView_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I_V;
		}

		static void n_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewLoader __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The container handle is resolved to the IViewProviderContainer interface, and the
			// int p1 is forwarded unchanged.
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestNewView (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']/method[@name='cancelRequestedViews' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup']]"
		public unsafe void CancelRequestedViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup p0)
		{
			// Descriptor: one ManagedLayoutViewGroup parameter and a V (void) return.
			const string __id = "cancelRequestedViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view group is passed to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_scheduler_providers_ViewLoader.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until Java returns, so its handle stays valid during the
				// call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']/method[@name='recycle' and count(parameter)=0]"
		public unsafe void Recycle ()
		{
			// "()V" means no parameters and no result. The argument pointer is passed as null and
			// no try/finally is needed, since there is no managed argument to keep alive.
			const string __id = "recycle.()V";
			_members_com_devexpress_scheduler_providers_ViewLoader.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']/method[@name='requestNewView' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[2][@type='int']]"
		public unsafe void RequestNewView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer p0, int p1)
		{
			const string __id = "requestNewView.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null container reaches Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is copied by value, which is why only p0 needs GC.KeepAlive in the
				// finally block.
				__args [1] = new JniArgumentValue (p1);
				_members_com_devexpress_scheduler_providers_ViewLoader.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}

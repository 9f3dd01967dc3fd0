/*
 * Wraps a Java object that implements the view provider container interface so managed code can
 * call it, and also supplies the static callbacks through which Java calls a managed
 * implementation of that interface. Each outbound member finds its Java method in the shared
 * _members table by a "name.signature" string. It packs the arguments into a stack buffer, invokes
 * the method and wraps any returned handle. Each inbound n_ method recovers the managed object
 * behind native__this, runs the matching interface member and hands Java back a local JNI
 * reference. Handler getters build the delegate for each n_ method on first use and keep it in a
 * static field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;


namespace DevExpress.Android.Scheduler.Providers {
	/// <summary>
	/// Register binds this type to the Java interface name, and DoNotGenerateAcw means no Java
	/// callable wrapper is emitted for it, because it only wraps objects that already exist in
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/ViewProviderContainer", DoNotGenerateAcw=true)]
	internal class IViewProviderContainerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer {

		/// <summary>
		/// Shared by all instances, it resolves and caches the Java class and its method IDs. The
		/// outbound members look methods up by strings such as "getStubColor.(I)I", which is the
		/// method name followed by its JNI descriptor (takes an int, returns an int).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/ViewProviderContainer", typeof (IViewProviderContainerInvoker));

		/// <summary>
		/// Raw handle of the Java class, read from the same _members table as every other lookup
		/// here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all report the one _members table,
		/// which ties every lookup for this wrapper to the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes over the
		/// handle or leaves it with the caller.
		/// </summary>
		public IViewProviderContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for n_GetOwnerPanel, and it stays null until GetGetOwnerPanelHandler
		/// first runs.
		/// </summary>
		static Delegate? cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
#pragma warning restore 0169

		/// <summary>
		/// Called from Java. DoNotTransfer looks up the managed object without taking ownership of
		/// native__this, because Java still holds that reference. The property result becomes a new
		/// local reference that Java receives as the return value, and the ! assumes a managed
		/// object exists for the handle.
		/// </summary>
		static IntPtr n_GetOwnerPanel (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OwnerPanel);
		}
#pragma warning disable 0169
		/// <summary>
		/// The first call wraps n_GetOwnerPanel in a delegate whose shape matches it (two pointers
		/// in, one object handle out) and stores that delegate, and later calls return the stored
		/// one.
		/// </summary>
		static Delegate GetGetOwnerPanelHandler ()
		{
			if (cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == null)
				cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOwnerPanel);
			return cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V;
#pragma warning restore 0169

		/// <summary>
		/// Both the container and the new panel are borrowed with DoNotTransfer only for this call,
		/// and then the managed setter receives the panel.
		/// </summary>
		static void n_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OwnerPanel = p0;
		}
#pragma warning disable 0169
		static Delegate GetSetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler ()
		{
			if (cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V == null)
				cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_);
			return cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter hands the returned local reference to the wrapper with TransferLocalRef, so
		/// the wrapper owns it and frees it. A Java null comes back as null.
		/// </summary>
		public unsafe global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? OwnerPanel {
			get {
				const string __id = "getOwnerPanel.()Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "setOwnerPanel.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V";
				try {
					// stackalloc keeps the single argument slot off the heap, and the slot lives
					// only until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has finished, so its handle cannot
					// be collected and released while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getViewInfos_GetViewInfos_Ljava_util_List_;
#pragma warning restore 0169

		static IntPtr n_GetViewInfos (IntPtr jnienv, IntPtr native__this)
		{
			// JavaList.ToLocalJniHandle turns the managed IList into a java.util.List local
			// reference that is returned to Java.
			return JavaList.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewInfos);
		}
#pragma warning disable 0169
		static Delegate GetGetViewInfosHandler ()
		{
			if (cb_getViewInfos_GetViewInfos_Ljava_util_List_ == null)
				cb_getViewInfos_GetViewInfos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewInfos);
			return cb_getViewInfos_GetViewInfos_Ljava_util_List_;
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.IList? ViewInfos {
			get {
				const string __id = "getViewInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.List handle as an IList and takes ownership of the
				// local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_;
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as n_GetOwnerPanel: borrow this, read ViewLoader and return it as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewLoader (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewLoader);
		}
#pragma warning disable 0169
		static Delegate GetGetViewLoaderHandler ()
		{
			if (cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_ == null)
				cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewLoader);
			return cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_;
		}
#pragma warning restore 0169

		public unsafe global::DevExpress.Android.Scheduler.Providers.IViewLoader? ViewLoader {
			get {
				const string __id = "getViewLoader.()Lcom/devexpress/scheduler/providers/ViewLoader;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_bindView_BindView_Landroid_view_View__V;
#pragma warning restore 0169

		/// <summary>
		/// Called from Java with a view to bind. Both handles are borrowed, not owned, and the view
		/// is passed straight to the managed BindView.
		/// </summary>
		static void n_BindView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BindView (p0);
		}
#pragma warning disable 0169
		static Delegate GetBindView_Landroid_view_View_Handler ()
		{
			if (cb_bindView_BindView_Landroid_view_View__V == null)
				cb_bindView_BindView_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindView_Landroid_view_View_);
			return cb_bindView_BindView_Landroid_view_View__V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the view's handle, or Java null, to bindView, and the finally block keeps p0 alive
		/// until that call returns.
		/// </summary>
		public unsafe void BindView (global::Android.Views.View? p0)
		{
			const string __id = "bindView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_;
#pragma warning restore 0169

		/// <summary>
		/// The int p0 arrives as a plain value, so only the Context needs a lookup. The View that
		/// CreateNewView builds goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_CreateNewView_ILandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateNewView (p0, p1));
		}
#pragma warning disable 0169
		static Delegate GetCreateNewView_ILandroid_content_Context_Handler ()
		{
			if (cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_ == null)
				cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateNewView_ILandroid_content_Context_);
			return cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "(ILandroid/content/Context;)Landroid/view/View;" reads as int and
		/// Context in, View out. The int is stored by value in __args[0] and the Context handle in
		/// __args[1]. Only p1 needs KeepAlive, because an int has no handle to lose.
		/// </summary>
		public unsafe global::Android.Views.View? CreateNewView (int p0, global::Android.Content.Context? p1)
		{
			const string __id = "createNewView.(ILandroid/content/Context;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getStubColor_GetStubColor_I_I;
#pragma warning restore 0169

		/// <summary>
		/// The argument and the result are both ints, so nothing is converted except the this
		/// reference.
		/// </summary>
		static int n_GetStubColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetStubColor (p0);
		}
#pragma warning disable 0169
		static Delegate GetGetStubColor_IHandler ()
		{
			if (cb_getStubColor_GetStubColor_I_I == null)
				cb_getStubColor_GetStubColor_I_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStubColor_I);
			return cb_getStubColor_GetStubColor_I_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// There are no object arguments, so there is no try/finally, and InvokeAbstractInt32Method
		/// returns the Java int directly. For example, GetStubColor(3) puts 3 in the one slot and
		/// returns whatever getStubColor(3) returns in Java.
		/// </summary>
		public unsafe int GetStubColor (int p0)
		{
			const string __id = "getStubColor.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate? cb_recycle_Recycle_V;
#pragma warning restore 0169

		/// <summary>
		/// Called from Java with no arguments; it only recovers the managed object and calls
		/// Recycle on it.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recycle ();
		}
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle_Recycle_V == null)
				cb_recycle_Recycle_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle_Recycle_V;
		}
#pragma warning restore 0169

		public unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// Passes null for the argument buffer, since recycle takes no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_recycleView_RecycleView_Landroid_view_View__V;
#pragma warning restore 0169

		/// <summary>
		/// Same shape as n_BindView_Landroid_view_View_, but it routes to RecycleView.
		/// </summary>
		static void n_RecycleView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RecycleView (p0);
		}
#pragma warning disable 0169
		static Delegate GetRecycleView_Landroid_view_View_Handler ()
		{
			if (cb_recycleView_RecycleView_Landroid_view_View__V == null)
				cb_recycleView_RecycleView_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleView_Landroid_view_View_);
			return cb_recycleView_RecycleView_Landroid_view_View__V;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors BindView: it sends the view handle or Java null, then keeps p0 alive until
		/// recycleView returns.
		/// </summary>
		public unsafe void RecycleView (global::Android.Views.View? p0)
		{
			const string __id = "recycleView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_requestView_RequestView_I_Landroid_view_View_;
#pragma warning restore 0169

		/// <summary>
		/// The index is passed through unchanged, and the View that RequestView returns is turned
		/// into a local reference for Java.
		/// </summary>
		static IntPtr n_RequestView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestView (p0));
		}
#pragma warning disable 0169
		static Delegate GetRequestView_IHandler ()
		{
			if (cb_requestView_RequestView_I_Landroid_view_View_ == null)
				cb_requestView_RequestView_I_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RequestView_I);
			return cb_requestView_RequestView_I_Landroid_view_View_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int index goes by value in the only slot. The returned View local reference is given
		/// to the new wrapper, so no separate release is needed.
		/// </summary>
		public unsafe global::Android.Views.View? RequestView (int p0)
		{
			const string __id = "requestView.(I)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

/*
 * Exposes a Java view-provider class from the scheduler library to C#, so managed subclasses can
 * create, bind, recycle and color item views and serve them from a cache. Calls go both ways.
 * Managed calls to BindView, GetStubColor, RecycleView and RequestViewFromCache go through the
 * static _members table to the Java method. Java calls to a managed override come in through the
 * static n_* callbacks, whose delegates are built by the Get*Handler methods named in each
 * Register attribute. The nested invoker wraps Java instances that have no managed subclass and
 * passes the abstract CreateNewView on to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/NativeViewProviderImpl", DoNotGenerateAcw=true)]
	public abstract class NativeViewProviderImpl : global::DevExpress.Android.Scheduler.ViewInfos.Recyclable, global::DevExpress.Android.Scheduler.Providers.ICachedNativeViewProvider {
		/// <summary>
		/// Delegate caches, one per overridable Java method, each filled on first request by its
		/// Get*Handler method and then reused for every later registration.
		/// </summary>
		static Delegate? cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		static Delegate? cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_;
		static Delegate? cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		static Delegate? cb_recycleView_RecycleView_Landroid_view_View_;
		static Delegate? cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/method[@name='createNewView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("createNewView", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler")]
		public abstract global::Android.Views.View? CreateNewView (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo? p1, global::Android.Content.Context? p2);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/field[@name='viewCache']"
		[global::Android.Runtime.Register ("viewCache")]
		protected global::DevExpress.Android.Scheduler.Helpers.HashSetQueue? ViewCache {
			get {
				// Reads the Java field by its name and JNI type signature. TransferLocalRef hands
				// the returned local reference to the wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Helpers.HashSetQueue> (_members.InstanceFields.GetObjectValue ("viewCache.Lcom/devexpress/scheduler/helpers/HashSetQueue;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Makes a local JNI reference for the value so it can be stored in the Java field;
				// a null value is passed on as a Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the stored object, so the
					// temporary local reference is no longer needed once this call returns.
					_members.InstanceFields.SetValue ("viewCache.Lcom/devexpress/scheduler/helpers/HashSetQueue;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is deleted even when the field write
					// throws, keeping the JNI local reference table from filling up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI class handle for this binding, read from the shared peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table that every field access and method call in this class
		/// goes through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding's Java class so calls on an instance of a managed subclass reach
		/// this class's Java implementation instead of dispatching back into managed code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, the type whose calls go to the Java
		/// implementation above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is added only to enable .NET proxy support and should not be called
		protected NativeViewProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/constructor[@name='NativeViewProviderImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe NativeViewProviderImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already attached to a Java object, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this instance. A managed subclass
			// therefore gets its own matching Java class rather than this abstract one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Links the new Java object to this managed peer before the Java constructor runs, and
			// takes ownership of the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor "()V" on the object that has just been linked.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Register attribute on BindView names this method. The runtime calls it when binding
		/// the native method and receives the cached callback delegate.
		/// </summary>
		static Delegate GetBindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler ()
		{
			// Built only on the first request. Later requests return the same delegate, which the
			// static field also keeps alive.
			if (cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_);
			return cb_bindView_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		/// <summary>
		/// Entry point when Java calls bindView on an object whose managed class overrides
		/// BindView. jnienv and native__this are the JNI environment and the Java receiver.
		/// </summary>
		static void n_BindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_viewInfo)
		{
			// DoNotTransfer, because the JNI caller owns these references; the wrappers must not
			// release them.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends the call to the managed override, if there is one.
			__this.BindView (view, viewInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/method[@name='bindView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo']]"
		[global::Android.Runtime.Register ("bindView", "(Landroid/view/View;Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;)V", "GetBindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler")]
		public virtual unsafe void BindView (global::Android.Views.View? view, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo? viewInfo)
		{
			// Method name plus JNI signature, used as the lookup key for the Java method ID.
			const string __id = "bindView.(Landroid/view/View;Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;)V";
			try {
				// The two JNI arguments are built on the stack, so no heap allocation is needed
				// for each call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed view becomes IntPtr.Zero, which Java receives as a null
				// reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				// The ThresholdType rules decide whether this call dispatches virtually or goes
				// straight to this class's Java bindView.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has returned, so their
				// handles stay valid during the call.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (viewInfo);
			}
		}

		/// <summary>
		/// The Register attribute on the abstract CreateNewView names this handler, so a managed
		/// override can be called from Java.
		/// </summary>
		static Delegate GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler ()
		{
			if (cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ == null)
				cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_);
			return cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_;
		}

		/// <summary>
		/// Unwraps the int and both object arguments, then calls the managed CreateNewView
		/// override.
		/// </summary>
		static IntPtr n_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// CreateNewView is abstract, so this reaches either a managed subclass's body or the
			// invoker's forwarding to Java.
			global::Android.Views.View? __ret = __this.CreateNewView (p0, p1, p2);
			// Returns a new local reference as the Java return value. A null view comes back as a
			// Java null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Handler named by GetStubColor's Register attribute; it builds the delegate once and
		/// caches it.
		/// </summary>
		static Delegate GetGetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler ()
		{
			if (cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_);
			return cb_getStubColor_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		/// <summary>
		/// Callback for Java's getStubColor. The int index arrives as a plain value and needs no
		/// unwrapping.
		/// </summary>
		static int n_GetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ (IntPtr jnienv, IntPtr native__this, int logicalIndex, IntPtr native_viewInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer)!;
			// The int result goes straight back to Java; no reference handling is needed.
			return __this.GetStubColor (logicalIndex, viewInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/method[@name='getStubColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo']]"
		[global::Android.Runtime.Register ("getStubColor", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)I", "GetGetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler")]
		public virtual unsafe int GetStubColor (int logicalIndex, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo? viewInfo)
		{
			// The "I" at the end of the signature marks a Java int return, which is why
			// InvokeVirtualInt32Method is used below.
			const string __id = "getStubColor.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int is passed by value, so it needs no handle and no KeepAlive.
				__args [0] = new JniArgumentValue (logicalIndex);
				__args [1] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				// Returns the Java int result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (viewInfo);
			}
		}

		/// <summary>
		/// Handler named by RecycleView's Register attribute; it builds the delegate once and
		/// caches it.
		/// </summary>
		static Delegate GetRecycleView_Landroid_view_View_Handler ()
		{
			if (cb_recycleView_RecycleView_Landroid_view_View_ == null)
				cb_recycleView_RecycleView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleView_Landroid_view_View_);
			return cb_recycleView_RecycleView_Landroid_view_View_;
		}

		/// <summary>
		/// Callback for Java's recycleView, routed to the managed RecycleView.
		/// </summary>
		static void n_RecycleView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.RecycleView (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/method[@name='recycleView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("recycleView", "(Landroid/view/View;)V", "GetRecycleView_Landroid_view_View_Handler")]
		public virtual unsafe void RecycleView (global::Android.Views.View? view)
		{
			// Key for looking up the one-argument void Java method.
			const string __id = "recycleView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Handler named by RequestViewFromCache's Register attribute; it builds the delegate once
		/// and caches it.
		/// </summary>
		static Delegate GetRequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler ()
		{
			if (cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_);
			return cb_requestViewFromCache_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		/// <summary>
		/// Callback for Java's requestViewFromCache. It returns the managed result to Java as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_RequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_ (IntPtr jnienv, IntPtr native__this, int logicalIndex, IntPtr native_viewInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? __ret = __this.RequestViewFromCache (logicalIndex, viewInfo);
			// Returns a fresh local reference, which Java gets as the method's result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/method[@name='requestViewFromCache' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo']]"
		[global::Android.Runtime.Register ("requestViewFromCache", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)Landroid/view/View;", "GetRequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler")]
		public virtual unsafe global::Android.Views.View? RequestViewFromCache (int logicalIndex, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo? viewInfo)
		{
			// The signature returns android.view.View, so the object-returning invoke is used
			// below.
			const string __id = "requestViewFromCache.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (logicalIndex);
				__args [1] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				// Returns a JNI object reference that the next line must wrap and take over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a managed View and takes ownership of the local
				// reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only viewInfo needs KeepAlive, because logicalIndex is a plain int.
				global::System.GC.KeepAlive (viewInfo);
			}
		}

		/// <summary>
		/// Shared table that maps this JNI class name to the managed type. Every field access,
		/// constructor and method call above resolves its IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/NativeViewProviderImpl", typeof (NativeViewProviderImpl));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/NativeViewProviderImpl", DoNotGenerateAcw=true)]
	internal class NativeViewProviderImplInvoker : NativeViewProviderImpl {

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when such an object has no
		/// managed subclass of its own, since the abstract base cannot be created directly.
		/// </summary>
		public NativeViewProviderImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the invoker's own member table so lookups carry the invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type as the managed peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderImpl']/method[@name='createNewView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.ItemViewInfo'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("createNewView", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler")]
		public override unsafe global::Android.Views.View? CreateNewView (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo? p1, global::Android.Content.Context? p2)
		{
			// Same name and signature as the abstract CreateNewView, so both directions agree on
			// the Java method.
			const string __id = "createNewView.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Always dispatches virtually, so the Java object's own concrete createNewView
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and wraps it as a View, or null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both object arguments reachable until the Java call returns. p0 is an int
				// and needs no KeepAlive.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Same Java class as the base table, but tied to the invoker type, which the ThresholdType
		/// override above reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/NativeViewProviderImpl", typeof (NativeViewProviderImplInvoker));
	}
}

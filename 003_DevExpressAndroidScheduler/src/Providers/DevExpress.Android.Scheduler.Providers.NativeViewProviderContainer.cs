/*
 * Exposes a Java view-provider container class to C# scheduler code. Through it, managed code can
 * read and set the owner panel, item view infos and view loader. It can also ask the container to
 * create, request, bind and recycle views by logical index. Each managed member forwards to the
 * matching Java method through the shared `_members` table, keyed by a "name.signature" string,
 * and converts arguments and results between managed peers and JNI references. The reverse path
 * runs through the static `n_` callbacks: when Java invokes a member that a managed subclass
 * overrides, the callback finds the managed peer and calls the virtual member, so the override
 * runs. Callback delegates are built lazily by the `Get...Handler` methods that each member's
 * RegisterAttribute names.
 */
using System;

namespace DevExpress.Android.Scheduler.Providers {
	/// <summary>
	/// Maps this type to the existing Java class; DoNotGenerateAcw stops the build from emitting a
	/// Java callable wrapper for it, because the Java class itself already provides the
	/// implementation.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/scheduler/providers/NativeViewProviderContainer", DoNotGenerateAcw=true)]
	public class NativeViewProviderContainer : DevExpress.Android.Scheduler.ViewInfos.Recyclable, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer {
		/// <summary>
		/// One JNI member table shared by every instance and subclass instance; it resolves the
		/// Java class and caches method and constructor IDs under the "name.signature" keys used
		/// below, so each Java method is looked up on first use rather than on every call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/providers/NativeViewProviderContainer", typeof (NativeViewProviderContainer));

		/// <summary>
		/// Raw JNI handle of the Java class; `new` hides the base type's member of the same name so
		/// code referring to this type gets this class's reference, not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base Java.Lang.Object routes its JNI calls through this table, so returning `_members`
		/// makes inherited machinery resolve methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the runtime chooses between virtual and
		/// non-virtual Java dispatch: when the instance's managed type is exactly this class, calls
		/// go virtually; for a managed subclass, the InvokeVirtual helpers call this class's Java
		/// implementation non-virtually, so an override that calls base does not loop back into
		/// itself through Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold above; the instance's runtime type is compared with this
		/// to choose the dispatch mode.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected NativeViewProviderContainer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/constructor[@name='NativeViewProviderContainer' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe NativeViewProviderContainer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when Java created the object first and the runtime is
			// activating its managed peer; returning here keeps a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			{
				global::Java.Interop.JniObjectReference reference;
				// Uses GetType() rather than this class, so a managed subclass gets an instance of
				// its own Java class; for a subclass the Java constructor is left for
				// FinishCreateInstance to run.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance so callbacks made while the
				// Java constructor runs already find this managed peer; TransferLocalRef lets the
				// object take over the local reference and hold its own long-lived one instead.
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor when StartCreateInstance has not already
				// done so, completing construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Cached callback for Java's getOwnerPanel; stays null until GetGetOwnerPanelHandler first
		/// runs and is reused after that.
		/// </summary>
		static Delegate? cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the OwnerPanel getter's RegisterAttribute; the runtime calls it while
		/// registering native methods for a managed subclass, and the returned delegate becomes
		/// that Java method's implementation.
		/// </summary>
		static Delegate GetGetOwnerPanelHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback in a delegate whose type
			// matches its JNI parameters, so it can be registered as a native method.
			if (cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == null)
				cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOwnerPanel);
			return cb_getOwnerPanel_GetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static IntPtr n_GetOwnerPanel (IntPtr jnienv, IntPtr native__this)
		{
			// Entry from Java: finds the managed peer for Java's `this`; DoNotTransfer because
			// that reference belongs to the JNI call frame, not to the wrapper.
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property so a subclass override supplies the value; the
			// panel is returned to Java as a new local reference, or as zero when it is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OwnerPanel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setOwnerPanel, built by the handler below on first
		/// registration.
		/// </summary>
		static Delegate? cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V;
#pragma warning disable 0169
		/// <summary>
		/// Named in the OwnerPanel setter's RegisterAttribute and used only when a managed subclass
		/// overrides the setter.
		/// </summary>
		static Delegate GetSetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler ()
		{
			if (cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V == null)
				cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_);
			return cb_setOwnerPanel_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static void n_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_panel)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero Java handle yields null here; the `!` only silences the nullability check and
			// adds no runtime test.
			global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? p_panel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (native_panel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter so an override sees the value; the base setter
			// then calls Java's setOwnerPanel non-virtually as described above.
			__this.OwnerPanel = p_panel;
		}
#pragma warning restore 0169

		/// <summary>
		/// No managed field backs this property: every get and set crosses JNI, and the get returns
		/// the managed peer of whatever panel Java currently holds, or null.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? OwnerPanel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='getOwnerPanel' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getOwnerPanel", "()Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;", "GetGetOwnerPanelHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
			get {
				// Cache key for `_members`: the Java method name, a dot, then its JNI signature;
				// it must match the Java method exactly or the lookup fails on first use.
				const string __id = "getOwnerPanel.()Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;";
				try {

					// The result is a local reference owned by this call.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands that local reference to GetObject, which releases it
					// once the peer is resolved; a zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='setOwnerPanel' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup']]"
			[global::Android.Runtime.RegisterAttribute ("setOwnerPanel", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetSetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
			set {
				// Same key format as the getter, with a void return in the signature.
				const string __id = "setOwnerPanel.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V";
				try {
					// Stack space for the one JNI argument; it lives only until this setter
					// returns, which is enough because the Java call completes first.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null becomes a zero handle, which Java receives as null; the cast requires
					// the panel's runtime type to derive from Java.Lang.Object.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed panel reachable until the Java call has returned, so a
					// collection cannot release its handle while Java still reads the raw pointer.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for Java's getViewInfos, used only for managed overrides of the
		/// ViewInfos getter.
		/// </summary>
		static Delegate? cb_getViewInfos_GetViewInfos_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetViewInfosHandler ()
		{
			if (cb_getViewInfos_GetViewInfos_Ljava_util_List_ == null)
				cb_getViewInfos_GetViewInfos_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewInfos);
			return cb_getViewInfos_GetViewInfos_Ljava_util_List_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static IntPtr n_GetViewInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle turns the managed IList into a local reference to a Java
			// list, which Java owns after the callback returns.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.ViewInfos);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setViewInfos.
		/// </summary>
		static Delegate? cb_setViewInfos_SetViewInfos_Ljava_util_List__V;
#pragma warning disable 0169
		static Delegate GetSetViewInfos_Ljava_util_List_Handler ()
		{
			if (cb_setViewInfos_SetViewInfos_Ljava_util_List__V == null)
				cb_setViewInfos_SetViewInfos_Ljava_util_List__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewInfos_Ljava_util_List_);
			return cb_setViewInfos_SetViewInfos_Ljava_util_List__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static void n_SetViewInfos_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfos)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as a managed IList without taking its reference, which
			// stays with the JNI frame.
			global::System.Collections.IList? p_viewInfos = global::Android.Runtime.JavaList.FromJniHandle (native_viewInfos, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so an override receives the list before any Java
			// call is made.
			__this.ViewInfos = p_viewInfos;
		}
#pragma warning restore 0169

		/// <summary>
		/// Item view infos stored on the Java side, exposed as a non-generic IList; every access
		/// crosses JNI.
		/// </summary>
		public virtual unsafe global::System.Collections.IList? ViewInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='getViewInfos' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getViewInfos", "()Ljava/util/List;", "GetGetViewInfosHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
			get {
				const string __id = "getViewInfos.()Ljava/util/List;";
				try {

					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the local reference returned by Java and gives back
					// a managed list view of it, or null for a zero handle.
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='setViewInfos' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.devexpress.scheduler.viewInfos.ItemViewInfo&gt;']]"
			[global::Android.Runtime.RegisterAttribute ("setViewInfos", "(Ljava/util/List;)V", "GetSetViewInfos_Ljava_util_List_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
			set {
				const string __id = "setViewInfos.(Ljava/util/List;)V";
				// Converted before the try so the reference exists for the call; unlike the object
				// setters, this handle is created here and so must be deleted here.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference after the call keeps repeated sets from filling
					// the JNI local-reference table; if Java stored the list, its own reference
					// keeps the list alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for Java's getViewLoader.
		/// </summary>
		static Delegate? cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_;
#pragma warning disable 0169
		static Delegate GetGetViewLoaderHandler ()
		{
			if (cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_ == null)
				cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewLoader);
			return cb_getViewLoader_GetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static IntPtr n_GetViewLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the loader chosen by the virtual property as a new local reference, or zero
			// for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewLoader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java's setViewLoader.
		/// </summary>
		static Delegate? cb_setViewLoader_SetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader__V;
#pragma warning disable 0169
		static Delegate GetSetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_Handler ()
		{
			if (cb_setViewLoader_SetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader__V == null)
				cb_setViewLoader_SetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_);
			return cb_setViewLoader_SetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static void n_SetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loader)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java loader to its managed IViewLoader form without taking the
			// reference; a zero handle gives null despite the `!`.
			global::DevExpress.Android.Scheduler.Providers.IViewLoader? p_loader = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (native_loader, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ViewLoader = p_loader;
		}
#pragma warning restore 0169

		/// <summary>
		/// Loader kept on the Java side; the getter asks Java each time instead of caching a
		/// managed copy.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.Providers.IViewLoader? ViewLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='getViewLoader' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getViewLoader", "()Lcom/devexpress/scheduler/providers/ViewLoader;", "GetGetViewLoaderHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
			get {
				const string __id = "getViewLoader.()Lcom/devexpress/scheduler/providers/ViewLoader;";
				try {

					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with OwnerPanel, GetObject takes over the returned local reference and
					// yields null for zero.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='setViewLoader' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.providers.ViewLoader']]"
			[global::Android.Runtime.RegisterAttribute ("setViewLoader", "(Lcom/devexpress/scheduler/providers/ViewLoader;)V", "GetSetViewLoader_Lcom_devexpress_scheduler_providers_ViewLoader_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
			set {
				const string __id = "setViewLoader.(Lcom/devexpress/scheduler/providers/ViewLoader;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// IViewLoader is an interface, so the cast throws InvalidCastException before
					// any Java call when an implementation does not derive from Java.Lang.Object.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the loader reachable until Java's setViewLoader has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for Java's bindView.
		/// </summary>
		static Delegate? cb_bindView_BindView_Landroid_view_View__V;
#pragma warning disable 0169
		static Delegate GetBindView_Landroid_view_View_Handler ()
		{
			if (cb_bindView_BindView_Landroid_view_View__V == null)
				cb_bindView_BindView_Landroid_view_View__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindView_Landroid_view_View_);
			return cb_bindView_BindView_Landroid_view_View__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static void n_BindView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// No `!` here, so a null Java view is passed through to BindView as null.
			global::Android.Views.View? p_view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override handles the bind.
			__this.BindView (p_view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='bindView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.RegisterAttribute ("bindView", "(Landroid/view/View;)V", "GetBindView_Landroid_view_View_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		public virtual unsafe void BindView (global::Android.Views.View? view)
		{
			// Key matching Java's bindView taking a View and returning void.
			const string __id = "bindView.(Landroid/view/View;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null becomes a zero handle; any non-null view already derives from
				// Java.Lang.Object, so the cast always succeeds.
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view reachable until the Java call returns.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Cached callback for Java's createNewView, which takes an int and a context.
		/// </summary>
		static Delegate? cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCreateNewView_ILandroid_content_Context_Handler ()
		{
			if (cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_ == null)
				cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateNewView_ILandroid_content_Context_);
			return cb_createNewView_CreateNewView_ILandroid_content_Context__Landroid_view_View_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static IntPtr n_CreateNewView_ILandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int logicalIndex, IntPtr native_context)
		{
			// The logical index arrives as a plain JNI int and needs no conversion; only `this`
			// and the context are looked up.
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p_context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The view made by the virtual CreateNewView goes back to Java as a new local
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateNewView (logicalIndex, p_context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='createNewView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("createNewView", "(ILandroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILandroid_content_Context_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		public virtual unsafe global::Android.Views.View CreateNewView (int logicalIndex, global::Android.Content.Context? context)
		{
			const string __id = "createNewView.(ILandroid/content/Context;)Landroid/view/View;";
			try {
				// Two argument slots, filled in Java parameter order: the int index first, then
				// the context.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (logicalIndex);
				// A null context is sent as a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The `!` only silences the nullability check; whatever view Java returns, or
				// null, reaches the caller unchanged.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the context needs keeping alive; the index was passed by value.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback for Java's getStubColor, taking and returning an int.
		/// </summary>
		static Delegate? cb_getStubColor_GetStubColor_I_I;
#pragma warning disable 0169
		static Delegate GetGetStubColor_IHandler ()
		{
			if (cb_getStubColor_GetStubColor_I_I == null)
				cb_getStubColor_GetStubColor_I_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStubColor_I);
			return cb_getStubColor_GetStubColor_I_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static int n_GetStubColor_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Primitive in, primitive out: the int from the virtual method is returned directly
			// with no reference handling.
			return __this.GetStubColor (logicalIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='getStubColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getStubColor", "(I)I", "GetGetStubColor_IHandler")]
		public virtual unsafe int GetStubColor (int logicalIndex)
		{
			// No try/finally here, since there is no object argument that must stay reachable.
			const string __id = "getStubColor.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (logicalIndex);
			// The Java int is returned as is; its meaning is decided by the Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback for Java's getViewInfo.
		/// </summary>
		static Delegate? cb_getViewInfo_GetViewInfo_I_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetViewInfo_IHandler ()
		{
			if (cb_getViewInfo_GetViewInfo_I_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ == null)
				cb_getViewInfo_GetViewInfo_I_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetViewInfo_I);
			return cb_getViewInfo_GetViewInfo_I_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static IntPtr n_GetViewInfo_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Lets a subclass override pick the view info for an index and returns it to Java as a
			// new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetViewInfo (logicalIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='getViewInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getViewInfo", "(I)Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;", "GetGetViewInfo_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		protected virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo GetViewInfo (int logicalIndex)
		{
			// The method is protected, so only this class and subclasses can ask Java for a single
			// item view info by index.
			const string __id = "getViewInfo.(I)Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (logicalIndex);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned local reference; the `!` adds no runtime null test.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's recycleView.
		/// </summary>
		static Delegate? cb_recycleView_RecycleView_Landroid_view_View__V;
#pragma warning disable 0169
		static Delegate GetRecycleView_Landroid_view_View_Handler ()
		{
			if (cb_recycleView_RecycleView_Landroid_view_View__V == null)
				cb_recycleView_RecycleView_Landroid_view_View__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleView_Landroid_view_View_);
			return cb_recycleView_RecycleView_Landroid_view_View__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static void n_RecycleView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java view becomes a null managed view and is still passed on.
			global::Android.Views.View? p_view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override can handle the recycled view.
			__this.RecycleView (p_view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='recycleView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.RegisterAttribute ("recycleView", "(Landroid/view/View;)V", "GetRecycleView_Landroid_view_View_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		public virtual unsafe void RecycleView (global::Android.Views.View? view)
		{
			// Key for Java's recycleView, which takes a View and returns void.
			const string __id = "recycleView.(Landroid/view/View;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null becomes a zero handle; a non-null view is passed as its existing handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view reachable until Java's recycleView has returned.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Cached callback for Java's requestView.
		/// </summary>
		static Delegate? cb_requestView_RequestView_I_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRequestView_IHandler ()
		{
			if (cb_requestView_RequestView_I_Landroid_view_View_ == null)
				cb_requestView_RequestView_I_Landroid_view_View_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RequestView_I);
			return cb_requestView_RequestView_I_Landroid_view_View_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static IntPtr n_RequestView_I (IntPtr jnienv, IntPtr native__this, int logicalIndex)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The view from the virtual RequestView goes back to Java as a new local reference, or
			// zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestView (logicalIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='requestView' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("requestView", "(I)Landroid/view/View;", "GetRequestView_IHandler")]
		public virtual unsafe global::Android.Views.View RequestView (int logicalIndex)
		{
			// Key for Java's requestView, which takes an int index and returns a View.
			const string __id = "requestView.(I)Landroid/view/View;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (logicalIndex);
			// Only a primitive argument is passed, so nothing needs keeping alive across the call.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned local reference; the `!` does not check for null at runtime.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java's setViewProvider.
		/// </summary>
		static Delegate? cb_setViewProvider_SetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider__V;
#pragma warning disable 0169
		static Delegate GetSetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider_Handler ()
		{
			if (cb_setViewProvider_SetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider__V == null)
				cb_setViewProvider_SetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider_);
			return cb_setViewProvider_SetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/android/issues/9183")]
		static void n_SetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewProvider)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java provider to its managed INativeViewProvider form without taking
			// the reference.
			global::DevExpress.Android.Scheduler.Providers.INativeViewProvider? p_viewProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.INativeViewProvider> (native_viewProvider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method so an override receives the provider.
			__this.SetViewProvider (p_viewProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='NativeViewProviderContainer']/method[@name='setViewProvider' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.providers.NativeViewProvider']]"
		[global::Android.Runtime.RegisterAttribute ("setViewProvider", "(Lcom/devexpress/scheduler/providers/NativeViewProvider;)V", "GetSetViewProvider_Lcom_devexpress_scheduler_providers_NativeViewProvider_Handler")]
		public virtual unsafe void SetViewProvider (global::DevExpress.Android.Scheduler.Providers.INativeViewProvider? viewProvider)
		{
			// Exposed as a method rather than a property because this class offers no matching
			// getter.
			const string __id = "setViewProvider.(Lcom/devexpress/scheduler/providers/NativeViewProvider;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As with the loader, an INativeViewProvider implementation that does not derive
				// from Java.Lang.Object makes this cast throw before Java is called.
				__args [0] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the provider reachable until the Java call returns.
				global::System.GC.KeepAlive (viewProvider);
			}
		}

	}
}

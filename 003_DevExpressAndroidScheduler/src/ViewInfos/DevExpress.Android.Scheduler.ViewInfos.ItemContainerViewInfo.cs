/*
 * Exposes a Java view-info class to .NET as an abstract managed peer whose one bound member is the
 * ViewProviderContainer property. Managed reads and writes of that property cross into Java
 * through the shared _members table. The static n_ functions carry the opposite direction: Java
 * calls into a managed subclass that overrides the property, and the cb_ fields cache those
 * callback delegates. ItemContainerViewInfoInvoker is the concrete type the runtime can
 * instantiate when Java hands over an instance with no managed subclass, because the abstract
 * class itself cannot be created.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='ItemContainerViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/ItemContainerViewInfo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.devexpress.scheduler.viewInfos.ItemViewInfo"})]
	public abstract class ItemContainerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Recyclable {

		// JNI class handle of the Java type, taken from the shared member table so every lookup
		// resolves against the same class.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer tells the base whether this peer takes over the
		// JNI reference it is given.
		protected ItemContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='ItemContainerViewInfo']/constructor[@name='ItemContainerViewInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe ItemContainerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is activating this managed
			// peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// wrapper class; SetHandle registers this peer before FinishCreateInstance runs the
			// Java constructor, so callbacks made from that constructor can find it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


#pragma warning disable 0169
		// Keeps the delegate once created, so it is not collected while Java still holds the
		// native entry point built from it.
		static Delegate? cb_getViewProviderContainer;
		static Delegate GetGetViewProviderContainerHandler ()
		{
			if (cb_getViewProviderContainer is null)
				cb_getViewProviderContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewProviderContainer);
			return cb_getViewProviderContainer;
		}

		static IntPtr n_GetViewProviderContainer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference in native__this belongs to the JNI call
			// frame, not to the wrapper.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.ItemContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to whatever the managed getter, possibly
			// overridden, returns.
			return JNIEnv.ToLocalJniHandle (__this.ViewProviderContainer);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
		static Delegate GetSetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler ()
		{
			if (cb_setViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ is null)
				cb_setViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_);
			return cb_setViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_;
		}

		static void n_SetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewProviderContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.ItemContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java argument to its managed wrapper before assigning it through the
			// managed setter, which a subclass may override.
			var viewProviderContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_viewProviderContainer, JniHandleOwnership.DoNotTransfer)!;
			__this.ViewProviderContainer = viewProviderContainer;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer ViewProviderContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='ItemContainerViewInfo']/method[@name='getViewProviderContainer' and count(parameter)=0]"
			[Register ("getViewProviderContainer", "()Lcom/devexpress/scheduler/providers/ViewProviderContainer;", "GetGetViewProviderContainerHandler")]
			get {
				const string __id = "getViewProviderContainer.()Lcom/devexpress/scheduler/providers/ViewProviderContainer;";

				// Dispatches virtually when this object's runtime type is the bound peer type; for
				// a managed subclass it calls this class's Java implementation nonvirtually, so an
				// override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take ownership of the local reference
				// produced by the call.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='ItemContainerViewInfo']/method[@name='setViewProviderContainer' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
			[Register ("setViewProviderContainer", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V", "GetSetViewProviderContainer_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Handler")]
			set {
				const string __id = "setViewProviderContainer.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper, and with it the handle just passed, from being
					// collected before the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Per-class JNI lookup table; method ids are resolved from the "name.signature" strings
		// used above.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/ItemContainerViewInfo", typeof (ItemContainerViewInfo));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='ItemContainerViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/ItemContainerViewInfo", DoNotGenerateAcw=true)]
	internal class ItemContainerViewInfoInvoker : ItemContainerViewInfo {

		/// <summary>
		/// The runtime uses this to wrap a Java object whose concrete class has no managed
		/// subclass.
		/// </summary>
		public ItemContainerViewInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the invoker's own type as the peer type, so calls through an invoker instance
		/// dispatch virtually to whatever Java subclass the object really is.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/ItemContainerViewInfo", typeof (ItemContainerViewInfoInvoker));
	}

}

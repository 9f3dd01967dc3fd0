/*
 * Exposes the Java all-day appointment view provider as a managed class derived from
 * NativeViewProviderImpl. The public constructor creates a new Java instance, and the protected
 * one wraps a reference that already exists. CreateNewView forwards a logical index, an item view
 * info and a context to Java's createNewView. The static n_ callback and its cached handler let
 * Java calls reach a managed override of CreateNewView.
 */
using System;
using Android.Runtime;
using DevExpress.Android.Scheduler.ViewInfos;
using Java.Interop;



namespace DevExpress.Android.Scheduler.Providers {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/NativeAllDayAppointmentViewProviderImpl", DoNotGenerateAcw=true)]
	public class NativeAllDayAppointmentViewProviderImpl : global::DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl {

		/// <summary>
		/// The new modifier hides the base class_ref, so this name yields this Java class rather
		/// than the base provider's class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/NativeAllDayAppointmentViewProviderImpl", typeof (NativeAllDayAppointmentViewProviderImpl));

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
		/// Used when the Java object already exists and only needs a managed wrapper.
		/// </summary>
		protected NativeAllDayAppointmentViewProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// If the handle is already set, the Java object exists and nothing is created. Otherwise
		/// StartCreateInstance makes the Java object, SetHandle takes ownership of its local
		/// reference, and FinishCreateInstance runs the "()V" constructor. Setting the handle
		/// before that last step lets calls made during Java construction find this managed object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeAllDayAppointmentViewProviderImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing GetType() rather than this class lets a managed subclass get its own
			// matching Java class.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context__Landroid_view_View_;

		/// <summary>
		/// Entry point from Java. All three handles are borrowed, viewInfo and context may come
		/// back null from the lookup, and viewInfo is passed on with ! so a Java null reaches
		/// CreateNewView as null.
		/// </summary>
		static IntPtr n_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int logicalIndex, IntPtr native_viewInfo, IntPtr native_context)
		{
			global::DevExpress.Android.Scheduler.Providers.NativeAllDayAppointmentViewProviderImpl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeAllDayAppointmentViewProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo? viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewView (logicalIndex, viewInfo!, context));
		}

		/// <summary>
		/// Creates the delegate for the n_ callback once, with a shape of three pointers and an int
		/// in and an object handle out, and reuses it afterwards.
		/// </summary>
		static Delegate GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler ()
		{
			if (cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context__Landroid_view_View_ == null)
				cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_);
			return cb_createNewView_CreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context__Landroid_view_View_;
		}

		/// <summary>
		/// Register ties Java's createNewView with this signature to the named handler getter,
		/// which is how a Java call reaches n_ when a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("createNewView", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler")]
		public override unsafe global::Android.Views.View? CreateNewView (int logicalIndex, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo viewInfo, global::Android.Content.Context? context)
		{
			const string __id = "createNewView.(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (logicalIndex);
				__args [1] = new JniArgumentValue (viewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// InvokeVirtualObjectMethod makes a virtual Java call when this object is exactly
				// this class. For a managed subclass it calls this class's Java implementation
				// directly, so base.CreateNewView inside an override does not loop back into
				// managed code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay reachable until Java returns; the int needs no such
				// guard.
				global::System.GC.KeepAlive (viewInfo);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}

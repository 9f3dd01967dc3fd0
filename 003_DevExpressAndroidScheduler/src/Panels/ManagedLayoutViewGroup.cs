/*
 * Wraps a Java layout panel class so .NET code can use it, subclass it, and be called back from
 * Java. Calls from .NET go through the shared static _members table, which finds Java fields and
 * methods by strings that pair a name with its JNI signature, then invokes them on this object's
 * Java peer. Calls from Java arrive at the static n_* methods, which find the managed wrapper for
 * the Java handle and forward to the matching virtual or abstract C# member. Each callback
 * delegate is built lazily by the Get*Handler method that its Register attribute names. Subclasses
 * must implement the measure and layout hooks; the Invoker class implements them by calling into
 * Java, for Java objects that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace DevExpress.Android.Scheduler.Panels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/ManagedLayoutViewGroup", DoNotGenerateAcw=true)]
	public abstract class ManagedLayoutViewGroup : global::Android.Views.ViewGroup {
		/// <summary>
		/// Returns the JNI handle of the bound Java class, read from the same static _members table
		/// that every member here uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's own member table, so lookups resolve against the
			// bound Java class and not against the ViewGroup base binding.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same Java class handle as class_ref; together with ThresholdType it marks this
			// binding level for the interop runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/field[@name='density']"
		[Register ("density")]
		protected float Density {
			get {
				// Reads the Java instance field directly, with no Java getter involved; ".F" is
				// the JNI code for float, so the string must match the Java field's name and type
				// exactly or the lookup fails.
				return _members.InstanceFields.GetSingleValue ("density.F", this);
			}
			set {
				// Writes the Java field directly, so no Java setter or other side effect runs with
				// the write.
				_members.InstanceFields.SetValue ("density.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/field[@name='isRecycled']"
		[Register ("isRecycled")]
		protected bool isRecycled {
			get {
				// ".Z" is the JNI code for boolean. This property maps the Java field, while
				// IsRecycled below calls the Java method isRecycled(); the two names differ only
				// in case.
				return _members.InstanceFields.GetBooleanValue ("isRecycled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isRecycled.Z", this, value);
			}
		}

		/// <summary>
		/// Cached callback delegate; stays null until the runtime first asks for it through
		/// GetIsRecycledHandler, and every later request reuses it.
		/// </summary>
		static Delegate? cb_isRecycled_IsRecycled_Z;
		static Delegate GetIsRecycledHandler ()
		{
			if (cb_isRecycled_IsRecycled_Z is null)
				cb_isRecycled_IsRecycled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRecycled));
			return cb_isRecycled_IsRecycled_Z;
		}

		static bool n_IsRecycled (IntPtr jnienv, IntPtr native__this)
		{
			// The handle is borrowed from the Java caller, so DoNotTransfer keeps the wrapper from
			// releasing it.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override answers Java; without one,
			// the property calls the Java method.
			return __this.IsRecycled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='isRecycled' and count(parameter)=0]"
		public virtual unsafe bool IsRecycled {
			[Register ("isRecycled", "()Z", "GetIsRecycledHandler")]
			get {
				const string __id = "isRecycled.()Z";
				// Passes null arguments because the Java method takes none; the "()Z" part of the
				// id must match the Java signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_;
		static Delegate GetGetViewLayoutManagerHandler ()
		{
			if (cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_ is null)
				cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewLayoutManager));
			return cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_;
		}

		static IntPtr n_GetViewLayoutManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a fresh local JNI reference, which is what the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ViewLayoutManager);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='getViewLayoutManager' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager ViewLayoutManager {
			[Register ("getViewLayoutManager", "()Lcom/devexpress/scheduler/panels/ViewLayoutManager;", "GetGetViewLayoutManagerHandler")]
			get {
				const string __id = "getViewLayoutManager.()Lcom/devexpress/scheduler/panels/ViewLayoutManager;";
				// TransferLocalRef makes the wrapper take over the local reference returned by the
				// call and release it; the ! only silences the nullable warning and does not check
				// for a null return.
				return Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			// Built once and reused, like the other handler caches in this class.
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V is null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIIII_V (n_ManagerLayoutChild_Landroid_view_View_IIII));
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			// Both the panel and the child view handles are borrowed from Java, so neither is
			// released by these wrappers.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the abstract method, so Java's per-child layout request reaches the
			// subclass's implementation with the four integer arguments in their original order.
			__this.ManagerLayoutChild (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='managerLayoutChild' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected abstract void ManagerLayoutChild (global::Android.Views.View? p0, int p1, int p2, int p3, int p4);

		static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			// Same lazy caching as the other handlers; the delegate type matches the (View, int,
			// int) signature.
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V is null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_ManagerMeasureChild_Landroid_view_View_II));
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's per-child measure request, with both integers unchanged, to the
			// subclass's implementation.
			__this.ManagerMeasureChild (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='managerMeasureChild' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected abstract void ManagerMeasureChild (global::Android.Views.View? p0, int p1, int p2);

		static Delegate? cb_onLayout_OnLayout_ZIIII_V;
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			// Handler for Java's layout pass, cached like the others.
			if (cb_onLayout_OnLayout_ZIIII_V is null)
				cb_onLayout_OnLayout_ZIIII_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZIIII_V (n_OnLayout_ZIIII));
			return cb_onLayout_OnLayout_ZIIII_V;
		}

		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the virtual OnLayout, so a managed subclass that overrides it receives the
			// layout pass that Java started.
			__this.OnLayout (changed, l, t, r, b);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			// Five stack slots, filled in the order the "(ZIIII)V" signature declares; the buffer
			// lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// Calls the Java onLayout on this object, which is what a managed override gets when
			// it calls the base method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_recycle_Recycle_arrayLandroid_view_View_;
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle_Recycle_arrayLandroid_view_View_ is null)
				cb_recycle_Recycle_arrayLandroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Recycle));
			return cb_recycle_Recycle_arrayLandroid_view_View_;
		}

		static IntPtr n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed View array so it can be returned
			// across JNI.
			return JNIEnv.NewArray (__this.Recycle ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()[Landroid/view/View;", "GetRecycleHandler")]
		public virtual unsafe global::Android.Views.View[] Recycle ()
		{
			const string __id = "recycle.()[Landroid/view/View;";
			// GetArray copies the returned Java array into a managed View array and, through
			// TransferLocalRef, releases the local reference it received.
			return (global::Android.Views.View[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Views.View));
		}

		static Delegate? cb_recycleViews_RecycleViews_arrayLandroid_view_View_;
		static Delegate GetRecycleViewsHandler ()
		{
			if (cb_recycleViews_RecycleViews_arrayLandroid_view_View_ is null)
				cb_recycleViews_RecycleViews_arrayLandroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_RecycleViews));
			return cb_recycleViews_RecycleViews_arrayLandroid_view_View_;
		}

		static IntPtr n_RecycleViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_Recycle, applied to the result of RecycleViews.
			return JNIEnv.NewArray (__this.RecycleViews ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='recycleViews' and count(parameter)=0]"
		[Register ("recycleViews", "()[Landroid/view/View;", "GetRecycleViewsHandler")]
		public virtual unsafe global::Android.Views.View[] RecycleViews ()
		{
			const string __id = "recycleViews.()[Landroid/view/View;";
			// Has the same "()[Landroid/view/View;" signature as Recycle; only the Java method
			// name in the id differs.
			return (global::Android.Views.View[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Views.View));
		}

		static Delegate? cb_viewLoaded_ViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View__V;
		static Delegate GetViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View_Handler ()
		{
			if (cb_viewLoaded_ViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View__V is null)
				cb_viewLoaded_ViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View_));
			return cb_viewLoaded_ViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View__V;
		}

		static void n_ViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewProvider, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The provider arrives as a wrapper for the IViewProviderContainer interface, not as a
			// concrete class.
			var viewProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_viewProvider, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed handles; the virtual call lets a managed override handle
			// the loaded view.
			__this.ViewLoaded (viewProvider, view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='viewLoaded' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[2][@type='android.view.View']]"
		[Register ("viewLoaded", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;Landroid/view/View;)V", "GetViewLoaded_Lcom_devexpress_scheduler_providers_ViewProviderContainer_Landroid_view_View_Handler")]
		public virtual unsafe void ViewLoaded (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProvider, global::Android.Views.View? view)
		{
			const string __id = "viewLoaded.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) viewProvider) is null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) view) is null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned, so their
				// handles cannot be released by the garbage collector during the call.
				global::System.GC.KeepAlive (viewProvider);
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// One table for the whole class, shared by all instances; it binds the Java class name to
		/// this managed type and caches field and method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ManagedLayoutViewGroup", typeof (ManagedLayoutViewGroup));

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the transfer value decides whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected ManagedLayoutViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/constructor[@name='ManagedLayoutViewGroup' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.scheduler.panels.ViewLayoutManager']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		protected unsafe ManagedLayoutViewGroup (global::Android.Content.Context? context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager? viewLayoutManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object already exists, so this returns early
			// to avoid creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// Passing GetType() lets a managed subclass have its own Java class instantiated
				// instead of this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", GetType (), __args);
				// The handle must be registered before FinishCreateInstance runs the Java
				// constructor, because that constructor may call overridden methods that need to
				// find this managed wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// Keeps the arguments alive until the Java constructor has finished using their
				// handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name; the runtime uses it to wrap Java objects of this
	/// class that have no managed subclass, since the abstract class cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/ManagedLayoutViewGroup", DoNotGenerateAcw=true)]
	internal class ManagedLayoutViewGroupInvoker : ManagedLayoutViewGroup {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The Invoker's own table, so lookups resolve for the Invoker type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the Invoker as the managed type for this binding level.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only adopts an existing Java handle; the Invoker never creates Java objects itself.
		/// </summary>
		public ManagedLayoutViewGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='managerLayoutChild' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected override unsafe void ManagerLayoutChild (global::Android.Views.View? p0, int p1, int p2, int p3, int p4)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null child view is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// InvokeAbstractVoidMethod always dispatches virtually in Java, so the Java
				// object's own implementation of the abstract method runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the child wrapper alive until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/method[@name='managerMeasureChild' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected override unsafe void ManagerMeasureChild (global::Android.Views.View? p0, int p1, int p2)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Same pattern as ManagerLayoutChild: the Java implementation runs through virtual
				// dispatch with the two integers passed unchanged.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A separate table keyed to the Invoker type, so its lookups do not share the base class's
		/// cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ManagedLayoutViewGroup", typeof (ManagedLayoutViewGroupInvoker));

	}
}

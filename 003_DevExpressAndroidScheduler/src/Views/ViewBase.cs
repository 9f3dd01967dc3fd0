/*
 * Wraps a Java scheduler view class through JNI so managed code can create it, call its methods
 * and override them. Nearly every Java method has the same three parts: a public or protected
 * virtual member that calls the Java implementation through _members by a "name.signature" id; a
 * static n_ callback that Java uses to reach a managed override; and a lazily cached delegate that
 * hands that callback to the runtime. The constructors build the Java peer in two steps around
 * SetHandle. The Tap, LongPress and DoubleTap events share one listener implementor, held weakly
 * in a field. It is installed through SetNativeGestureListener and cleared when its last handler
 * is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace DevExpress.Android.Scheduler.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='ViewBase']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/ViewBase", DoNotGenerateAcw=true)]
	public abstract class ViewBase : global::DevExpress.Android.Core.DXNativeView, global::Android.OS.MessageQueue.IIdleHandler {
		/// <summary>
		/// Binds this wrapper to the Java class name and to typeof(ViewBase). Every method id below
		/// is looked up through it. When an instance's runtime type is a managed subclass, the
		/// runtime can use a nonvirtual call, so a subclass override that calls base reaches the
		/// Java implementation instead of looping back into itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/ViewBase", typeof (ViewBase));

		/// <summary>
		/// JNI class handle for the Java class. The new modifier hides the base class's member of
		/// the same name, so code in this class resolves to this view type rather than the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the handle of the class reference held by _members. Callers must not
				// delete it, because the peer members object owns it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base interop machinery reads this to find method ids for this type. It is hidden
		/// from the debugger and editor because user code has no reason to touch it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle at which the runtime stops treating calls as overridable. Together with
		/// ThresholdType, it is how the runtime decides between virtual and nonvirtual dispatch for
		/// this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It returns the managed peer type registered with
		/// _members, which is ViewBase.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference first needs a managed wrapper. transfer says whether the wrapper
		/// takes ownership of javaReference and must later release it.
		/// </summary>
		protected ViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CA1422

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='ViewBase']/constructor[@name='ViewBase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe ViewBase (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was built first and this managed peer
			// is being attached to it. Creating a second Java instance here would leave two Java
			// objects for one managed view.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split in two. StartCreateInstance makes the Java object, SetHandle
			// registers it with this managed object, and only then does FinishCreateInstance
			// complete construction. A Java constructor that calls an overridden method can then
			// find this peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference, so the Java constructor receives
				// null rather than failing on the managed side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() rather than typeof(ViewBase) lets the runtime create the Java
				// class that matches a managed subclass, if there is one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef makes this object own the returned local reference. The runtime
				// can then replace it with a longer-lived reference, so the caller must not delete
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI call that used its raw handle has
				// returned. Without it, the wrapper could be collected and its Java reference
				// released while the constructor still runs.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='ViewBase']/constructor[@name='ViewBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ViewBase (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor. This two-argument form is public, so
			// layout inflation or managed code can call it directly with attributes.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; a null attribute set is passed on as a null reference, just
				// as a null context is.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The signature string must match the Java constructor exactly. Here it names a
				// Context followed by an AttributeSet; a mismatch would fail at method lookup
				// time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Each reference argument is kept alive separately, because each one's handle was
				// copied into __args as a raw pointer.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='ViewBase']/constructor[@name='ViewBase' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ViewBase (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Three-argument form that also takes a default style attribute. The guard and the
			// creation steps match the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is copied into the argument block by value as a JNI int, so it
				// needs no handle and no KeepAlive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only context and attrs are kept alive. The int argument has no managed object
				// behind it.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

#pragma warning restore CA1422

		/// <summary>
		/// Cached delegate for the getViewInfo callback. It stays null until the runtime first asks
		/// for it.
		/// </summary>
		static Delegate? cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ViewInfo getter. The runtime calls it when it
		/// binds Java's getViewInfo to a managed subclass that overrides ViewInfo. The delegate is
		/// created on first use and reused after that.
		/// </summary>
		static Delegate GetGetViewInfoHandler ()
		{
			if (cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_ == null)
				cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewInfo);
			return cb_getViewInfo_GetViewInfo_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_;
		}

		/// <summary>
		/// Entry point when Java calls getViewInfo on an object whose managed class overrides
		/// ViewInfo.
		/// </summary>
		static IntPtr n_GetViewInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java this. DoNotTransfer is used because the
			// reference belongs to the JNI call frame, not to the wrapper. The ! asserts that a
			// peer exists for an object Java is calling back on.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed, possibly overridden, property and gives Java a new local
			// reference to the result. That reference is owned by the native frame that Java
			// returns to.
			return JNIEnv.ToLocalJniHandle (__this.ViewInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Base implementation of the getter. It calls the Java method through _members, so an
		/// override that calls base.ViewInfo gets the Java value.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase? ViewInfo {
			[global::Android.Runtime.Register ("getViewInfo", "()Lcom/devexpress/scheduler/viewInfos/SchedulerViewInfoBase;", "GetGetViewInfoHandler")]
			get {
				const string __id = "getViewInfo.()Lcom/devexpress/scheduler/viewInfos/SchedulerViewInfoBase;";
				// null is passed for the argument block because the Java getter takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference. A null Java result
				// gives null here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getViewLayoutManager callback. It is filled on first use, like
		/// the other cb_ fields.
		/// </summary>
		static Delegate? cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_;
#pragma warning disable 0169
		/// <summary>
		/// Lets the runtime bind Java's getViewLayoutManager to a managed override of
		/// ViewLayoutManager.
		/// </summary>
		static Delegate GetGetViewLayoutManagerHandler ()
		{
			if (cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_ == null)
				cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewLayoutManager);
			return cb_getViewLayoutManager_GetViewLayoutManager_Lcom_devexpress_scheduler_panels_ViewLayoutManager_;
		}

		/// <summary>
		/// Calls the managed property for the Java this and returns its result to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetViewLayoutManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewLayoutManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's getViewLayoutManager through the peer members and wraps the returned
		/// object.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager? ViewLayoutManager {
			[global::Android.Runtime.Register ("getViewLayoutManager", "()Lcom/devexpress/scheduler/panels/ViewLayoutManager;", "GetGetViewLayoutManagerHandler")]
			get {
				const string __id = "getViewLayoutManager.()Lcom/devexpress/scheduler/panels/ViewLayoutManager;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the local reference passes to the wrapper, so it is not released
				// here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for addChildViews; the V suffix marks a void Java method.
		/// </summary>
		static Delegate? cb_addChildViews_AddChildViews_V;
#pragma warning disable 0169
		/// <summary>
		/// Used only when a managed subclass overrides AddChildViews and Java has to reach that
		/// override.
		/// </summary>
		static Delegate GetAddChildViewsHandler ()
		{
			if (cb_addChildViews_AddChildViews_V == null)
				cb_addChildViews_AddChildViews_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddChildViews);
			return cb_addChildViews_AddChildViews_V;
		}

		/// <summary>
		/// Forwards a Java call of addChildViews to the managed virtual method of the peer.
		/// </summary>
		static void n_AddChildViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddChildViews ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can call or override it. The base body runs the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("addChildViews", "()V", "GetAddChildViewsHandler")]
		protected virtual unsafe void AddChildViews ()
		{
			const string __id = "addChildViews.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for calcHitInfo, which takes two ints and returns a hit-info object.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The II in the name matches the two int parameters, which tells this handler apart from
		/// any other calcHitInfo overload.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Java passes x and y as plain ints. They reach the managed CalcHitInfo unchanged and its
		/// result goes back as a local reference.
		/// </summary>
		static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CalcHitInfo (x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java view which part of it lies at a point. For example, CalcHitInfo(120, 40)
		/// packs 120 and 40 into two JNI int slots and wraps whatever SchedulerHitInfo Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? CalcHitInfo (int x, int y)
		{
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// Dispatches through _members, so a managed override that calls base still reaches the
			// Java calcHitInfo.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for onLayout. ZIIII is a boolean followed by four ints.
		/// </summary>
		static Delegate? cb_onLayout_OnLayout_ZIIII_V;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this when a managed subclass overrides OnLayout, so Android layout
		/// passes reach that override.
		/// </summary>
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_OnLayout_ZIIII_V == null)
				cb_onLayout_OnLayout_ZIIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_OnLayout_ZIIII_V;
		}

		/// <summary>
		/// changed arrives already converted from a JNI boolean. l, t, r and b are the view's left,
		/// top, right and bottom edges from the Android layout pass.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the Android view method. The base call goes to this class's Java onLayout,
		/// which lays out the scheduler content.
		/// </summary>
		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			var __args = stackalloc JniArgumentValue [5];
			// The argument order must match the Java signature: changed first, then left, top,
			// right and bottom.
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onMeasureCore, which returns an Android Size.
		/// </summary>
		static Delegate? cb_onMeasureCore_OnMeasureCore_II_Landroid_util_Size_;
#pragma warning disable 0169
		/// <summary>
		/// Lets the runtime bind Java's onMeasureCore to a managed override.
		/// </summary>
		static Delegate GetOnMeasureCore_IIHandler ()
		{
			if (cb_onMeasureCore_OnMeasureCore_II_Landroid_util_Size_ == null)
				cb_onMeasureCore_OnMeasureCore_II_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_OnMeasureCore_II);
			return cb_onMeasureCore_OnMeasureCore_II_Landroid_util_Size_;
		}

		/// <summary>
		/// The two specs are the packed Android MeasureSpec ints, with the mode in the top two bits
		/// and the size in the rest. They are forwarded untouched.
		/// </summary>
		static IntPtr n_OnMeasureCore_II (IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnMeasureCore (widthMeasureSpec, heightMeasureSpec));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the parent's measuring hook. For example, an exact width of 300 px arrives as
		/// 0x40000000 | 300 = 1073742124, and Java returns the measured size as a Size object.
		/// </summary>
		[global::Android.Runtime.Register ("onMeasureCore", "(II)Landroid/util/Size;", "GetOnMeasureCore_IIHandler")]
		protected override unsafe global::Android.Util.Size? OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "onMeasureCore.(II)Landroid/util/Size;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthMeasureSpec);
			__args [1] = new JniArgumentValue (heightMeasureSpec);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// A null Size from Java becomes null here. Callers of the override have to handle that
			// case.
			return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for queueIdle, which comes from the MessageQueue idle-handler interface
		/// this class implements.
		/// </summary>
		static Delegate? cb_queueIdle_QueueIdle_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Z suffix marks the boolean return that Android's message queue reads.
		/// </summary>
		static Delegate GetQueueIdleHandler ()
		{
			if (cb_queueIdle_QueueIdle_Z == null)
				cb_queueIdle_QueueIdle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_QueueIdle);
			return cb_queueIdle_QueueIdle_Z;
		}

		/// <summary>
		/// Called by Java when the message queue goes idle and a managed subclass overrides
		/// QueueIdle. The returned bool goes straight back to the queue.
		/// </summary>
		static bool n_QueueIdle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.QueueIdle ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements the idle-handler callback. Android keeps a registered idle handler when it
		/// returns true and removes it when it returns false.
		/// </summary>
		[global::Android.Runtime.Register ("queueIdle", "()Z", "GetQueueIdleHandler")]
		public virtual unsafe bool QueueIdle ()
		{
			const string __id = "queueIdle.()Z";
			// A boolean result needs no wrapper or reference cleanup, so it is returned as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for raiseDoubleTap, which takes a hit-info object and returns nothing.
		/// </summary>
		static Delegate? cb_raiseDoubleTap_RaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
#pragma warning disable 0169
		static Delegate GetRaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler ()
		{
			if (cb_raiseDoubleTap_RaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V == null)
				cb_raiseDoubleTap_RaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_);
			return cb_raiseDoubleTap_RaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		}

		/// <summary>
		/// Handles Java calling raiseDoubleTap on an object whose managed class overrides
		/// RaiseDoubleTap.
		/// </summary>
		static void n_RaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The hit-info argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller. A null reference gives a null hitInfo.
			var hitInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (native_hitInfo, JniHandleOwnership.DoNotTransfer);
			__this.RaiseDoubleTap (hitInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java raiseDoubleTap with the given hit information. A null hitInfo is sent to
		/// Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("raiseDoubleTap", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "GetRaiseDoubleTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler")]
		public virtual unsafe void RaiseDoubleTap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? hitInfo)
		{
			const string __id = "raiseDoubleTap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((hitInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps hitInfo alive until Java has used the raw handle copied into __args.
				GC.KeepAlive (hitInfo);
			}
		}

		/// <summary>
		/// Cached delegate for raiseLongPress. It follows the same pattern as the double-tap
		/// callback.
		/// </summary>
		static Delegate? cb_raiseLongPress_RaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
#pragma warning disable 0169
		static Delegate GetRaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler ()
		{
			if (cb_raiseLongPress_RaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V == null)
				cb_raiseLongPress_RaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_);
			return cb_raiseLongPress_RaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		}

		/// <summary>
		/// Wraps the Java hit-info argument without owning it and forwards it to the managed
		/// RaiseLongPress.
		/// </summary>
		static void n_RaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var hitInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (native_hitInfo, JniHandleOwnership.DoNotTransfer);
			__this.RaiseLongPress (hitInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java raiseLongPress. The KeepAlive in finally covers the case where the JNI
		/// call throws.
		/// </summary>
		[global::Android.Runtime.Register ("raiseLongPress", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "GetRaiseLongPress_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler")]
		public virtual unsafe void RaiseLongPress (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? hitInfo)
		{
			const string __id = "raiseLongPress.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((hitInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (hitInfo);
			}
		}

		/// <summary>
		/// Cached delegate for raiseTap, the single-tap counterpart of the two callbacks above.
		/// </summary>
		static Delegate? cb_raiseTap_RaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
#pragma warning disable 0169
		static Delegate GetRaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler ()
		{
			if (cb_raiseTap_RaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V == null)
				cb_raiseTap_RaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_);
			return cb_raiseTap_RaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo__V;
		}

		/// <summary>
		/// Forwards a Java raiseTap call, with its possibly null hit-info, to the managed override.
		/// </summary>
		static void n_RaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hitInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var hitInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (native_hitInfo, JniHandleOwnership.DoNotTransfer);
			__this.RaiseTap (hitInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java raiseTap with the given hit information, using the same argument handling
		/// as RaiseDoubleTap and RaiseLongPress.
		/// </summary>
		[global::Android.Runtime.Register ("raiseTap", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "GetRaiseTap_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_Handler")]
		public virtual unsafe void RaiseTap (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? hitInfo)
		{
			const string __id = "raiseTap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((hitInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (hitInfo);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless recycle method.
		/// </summary>
		static Delegate? cb_recycle_Recycle_V;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle_Recycle_V == null)
				cb_recycle_Recycle_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle_Recycle_V;
		}

		/// <summary>
		/// Forwards Java's recycle call to the managed Recycle, so a subclass override runs when
		/// Java invokes it.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recycle ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Base implementation that calls the Java recycle. A subclass override should call base to
		/// keep the Java side's own behavior.
		/// </summary>
		[global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for relayoutView.
		/// </summary>
		static Delegate? cb_relayoutView_RelayoutView_V;
#pragma warning disable 0169
		static Delegate GetRelayoutViewHandler ()
		{
			if (cb_relayoutView_RelayoutView_V == null)
				cb_relayoutView_RelayoutView_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RelayoutView);
			return cb_relayoutView_RelayoutView_V;
		}

		/// <summary>
		/// Forwards Java's relayoutView to the managed virtual method of the peer.
		/// </summary>
		static void n_RelayoutView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RelayoutView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java relayoutView. It takes no arguments, so no argument block is allocated.
		/// </summary>
		[global::Android.Runtime.Register ("relayoutView", "()V", "GetRelayoutViewHandler")]
		public virtual unsafe void RelayoutView ()
		{
			const string __id = "relayoutView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for releaseResources.
		/// </summary>
		static Delegate? cb_releaseResources_ReleaseResources_V;
#pragma warning disable 0169
		static Delegate GetReleaseResourcesHandler ()
		{
			if (cb_releaseResources_ReleaseResources_V == null)
				cb_releaseResources_ReleaseResources_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseResources);
			return cb_releaseResources_ReleaseResources_V;
		}

		/// <summary>
		/// Forwards Java's releaseResources to the managed peer so a subclass can run its own
		/// cleanup.
		/// </summary>
		static void n_ReleaseResources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseResources ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Base implementation that calls the Java releaseResources.
		/// </summary>
		[global::Android.Runtime.Register ("releaseResources", "()V", "GetReleaseResourcesHandler")]
		public virtual unsafe void ReleaseResources ()
		{
			const string __id = "releaseResources.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for requestIdle.
		/// </summary>
		static Delegate? cb_requestIdle_RequestIdle_V;
#pragma warning disable 0169
		static Delegate GetRequestIdleHandler ()
		{
			if (cb_requestIdle_RequestIdle_V == null)
				cb_requestIdle_RequestIdle_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestIdle);
			return cb_requestIdle_RequestIdle_V;
		}

		/// <summary>
		/// Forwards Java's requestIdle call to the managed RequestIdle of the peer.
		/// </summary>
		static void n_RequestIdle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestIdle ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java requestIdle. It is public and virtual, so managed code can both trigger
		/// and override it.
		/// </summary>
		[global::Android.Runtime.Register ("requestIdle", "()V", "GetRequestIdleHandler")]
		public virtual unsafe void RequestIdle ()
		{
			const string __id = "requestIdle.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for resetLayout, which takes a view-info object.
		/// </summary>
		static Delegate? cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V;
#pragma warning disable 0169
		static Delegate GetResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_Handler ()
		{
			if (cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V == null)
				cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_);
			return cb_resetLayout_ResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V;
		}

		/// <summary>
		/// Wraps the view-info argument without taking ownership and passes it, possibly null, to
		/// the managed ResetLayout.
		/// </summary>
		static void n_ResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			__this.ResetLayout (viewInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java resetLayout with the given view info; null is passed to Java as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("resetLayout", "(Lcom/devexpress/scheduler/viewInfos/SchedulerViewInfoBase;)V", "GetResetLayout_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_Handler")]
		public virtual unsafe void ResetLayout (global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase? viewInfo)
		{
			const string __id = "resetLayout.(Lcom/devexpress/scheduler/viewInfos/SchedulerViewInfoBase;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (viewInfo);
			}
		}

		/// <summary>
		/// Cached delegate for resetLayoutCore. It is kept separate from resetLayout because the
		/// two Java methods have different names and each needs its own binding.
		/// </summary>
		static Delegate? cb_resetLayoutCore_ResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V;
#pragma warning disable 0169
		static Delegate GetResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_Handler ()
		{
			if (cb_resetLayoutCore_ResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V == null)
				cb_resetLayoutCore_ResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_);
			return cb_resetLayoutCore_ResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase__V;
		}

		/// <summary>
		/// Forwards Java's resetLayoutCore, with its wrapped view-info argument, to the managed
		/// override.
		/// </summary>
		static void n_ResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			__this.ResetLayoutCore (viewInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java resetLayoutCore. Its argument handling matches ResetLayout.
		/// </summary>
		[global::Android.Runtime.Register ("resetLayoutCore", "(Lcom/devexpress/scheduler/viewInfos/SchedulerViewInfoBase;)V", "GetResetLayoutCore_Lcom_devexpress_scheduler_viewInfos_SchedulerViewInfoBase_Handler")]
		public virtual unsafe void ResetLayoutCore (global::DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase? viewInfo)
		{
			const string __id = "resetLayoutCore.(Lcom/devexpress/scheduler/viewInfos/SchedulerViewInfoBase;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (viewInfo);
			}
		}

		/// <summary>
		/// Cached delegate for setNativeGestureListener.
		/// </summary>
		static Delegate? cb_setNativeGestureListener_SetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener__V;
#pragma warning disable 0169
		static Delegate GetSetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener_Handler ()
		{
			if (cb_setNativeGestureListener_SetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener__V == null)
				cb_setNativeGestureListener_SetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener_);
			return cb_setNativeGestureListener_SetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener__V;
		}

		/// <summary>
		/// The listener arrives as an interface wrapper, found or created for the Java reference
		/// without owning it.
		/// </summary>
		static void n_SetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeGestureListener)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nativeGestureListener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener> (native_nativeGestureListener, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeGestureListener (nativeGestureListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs a gesture listener on the Java view. A non-null argument must be a
		/// Java.Lang.Object, because the explicit cast below throws InvalidCastException otherwise.
		/// Passing null detaches the current listener.
		/// </summary>
		[global::Android.Runtime.Register ("setNativeGestureListener", "(Lcom/devexpress/scheduler/views/interop/NativeGestureListener;)V", "GetSetNativeGestureListener_Lcom_devexpress_scheduler_views_interop_NativeGestureListener_Handler")]
		public virtual unsafe void SetNativeGestureListener (global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener? nativeGestureListener)
		{
			const string __id = "setNativeGestureListener.(Lcom/devexpress/scheduler/views/interop/NativeGestureListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((nativeGestureListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeGestureListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has received its handle. Java holding the
				// listener does not by itself keep the managed wrapper reachable once this call
				// returns.
				GC.KeepAlive (nativeGestureListener);
			}
		}

		/// <summary>
		/// Cached delegate for setNativeIdleProvider.
		/// </summary>
		static Delegate? cb_setNativeIdleProvider_SetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider__V;
#pragma warning disable 0169
		static Delegate GetSetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider_Handler ()
		{
			if (cb_setNativeIdleProvider_SetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider__V == null)
				cb_setNativeIdleProvider_SetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider_);
			return cb_setNativeIdleProvider_SetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider__V;
		}

		/// <summary>
		/// Wraps the Java idle-provider argument as the managed interface and forwards it to
		/// SetNativeIdleProvider.
		/// </summary>
		static void n_SetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeIdleProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.ViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nativeIdleProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider> (native_nativeIdleProvider, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeIdleProvider (nativeIdleProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Installs an idle provider on the Java view. As with the gesture listener, a non-null
		/// argument must be a Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("setNativeIdleProvider", "(Lcom/devexpress/scheduler/views/interop/NativeIdleProvider;)V", "GetSetNativeIdleProvider_Lcom_devexpress_scheduler_views_interop_NativeIdleProvider_Handler")]
		public virtual unsafe void SetNativeIdleProvider (global::DevExpress.Android.Scheduler.Views.Interop.INativeIdleProvider? nativeIdleProvider)
		{
			const string __id = "setNativeIdleProvider.(Lcom/devexpress/scheduler/views/interop/NativeIdleProvider;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The null test casts to Java.Lang.Object first. A null provider therefore becomes
				// IntPtr.Zero without touching Handle.
				__args [0] = new JniArgumentValue ((((global::Java.Lang.Object?) nativeIdleProvider)) == null ? IntPtr.Zero : ((global::Java.Lang.Object) nativeIdleProvider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (nativeIdleProvider);
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by DoubleTap, LongPress and Tap.
		/// If the implementor has been collected, the next add creates a new one and installs it
		/// again.
		/// </summary>
		WeakReference? weak_implementor_SetNativeGestureListener;
		/// <summary>
		/// On the first subscription to any of the three gesture events, this creates an
		/// implementor and installs it through SetNativeGestureListener; later subscriptions reuse
		/// it. Installing it replaces any listener set directly through SetNativeGestureListener.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Scheduler.Views.Interop.DoubleTapEventArgs>? DoubleTap {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor>(
						ref weak_implementor_SetNativeGestureListener,
						__CreateINativeGestureListenerImplementor,
						SetNativeGestureListener,
						__h => __h.DoubleTapHandler += value);
			}
			// Removes the handler and then checks __IsEmpty. If no handler is left on any of the
			// three events, it calls SetNativeGestureListener(null). For example, with Tap and
			// DoubleTap subscribed, removing Tap keeps the listener, and removing DoubleTap as
			// well detaches it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor>(
						ref weak_implementor_SetNativeGestureListener,
						global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor.__IsEmpty,
						__v => SetNativeGestureListener (null),
						__h => __h.DoubleTapHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same implementor and weak field as DoubleTap, so subscribing to LongPress
		/// does not replace an existing gesture listener created by these events.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Scheduler.Views.Interop.LongPressEventArgs>? LongPress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor>(
						ref weak_implementor_SetNativeGestureListener,
						__CreateINativeGestureListenerImplementor,
						SetNativeGestureListener,
						__h => __h.LongPressHandler += value);
			}
			// The Java listener is cleared only once the implementor has no handlers left for any
			// gesture.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor>(
						ref weak_implementor_SetNativeGestureListener,
						global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor.__IsEmpty,
						__v => SetNativeGestureListener (null),
						__h => __h.LongPressHandler -= value);
			}
		}

		/// <summary>
		/// Same add path as the other gesture events. It adds the handler to TapHandler on the
		/// shared implementor.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Scheduler.Views.Interop.TapEventArgs>? Tap {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor>(
						ref weak_implementor_SetNativeGestureListener,
						__CreateINativeGestureListenerImplementor,
						SetNativeGestureListener,
						__h => __h.TapHandler += value);
			}
			// Removes from TapHandler, and detaches the Java listener if all three handler lists
			// are now empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListener, global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor>(
						ref weak_implementor_SetNativeGestureListener,
						global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor.__IsEmpty,
						__v => SetNativeGestureListener (null),
						__h => __h.TapHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It gives the implementor this view, so the raised
		/// gesture events refer to the view they came from.
		/// </summary>
		global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor __CreateINativeGestureListenerImplementor ()
		{
			return new global::DevExpress.Android.Scheduler.Views.Interop.INativeGestureListenerImplementor (this);
		}
	}
}

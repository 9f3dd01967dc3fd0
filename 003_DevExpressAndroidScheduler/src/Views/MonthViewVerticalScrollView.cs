/*
 * Wraps two Java view classes so managed code can drive them: a vertical scroll view for a month
 * view, and a nested content presenter that lays out week containers. Each managed method forwards
 * to the Java method with the same JNI name and signature through that class's JniPeerMembers
 * table. Each also has a static n_ callback and a lazily cached delegate, so Java can call back
 * into managed overrides. Object results and arrays are converted at the boundary, and container
 * arrays are copied both ways so element changes on either side reach the caller. Constructors
 * create the Java peer and attach it to the wrapper before the Java constructor runs.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. The attribute
	/// binds it to the existing Java class named here, which JNI lookups and type mapping use.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/scheduler/views/MonthViewVerticalScrollView", DoNotGenerateAcw=true)]
	public class MonthViewVerticalScrollView : global::Android.Widget.ScrollView
	{
		/// <summary>
		/// One cached delegate per overridable Java method. Each starts null, is filled by its
		/// Get…Handler on first request, and is reused after that.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		static Delegate? cb_resetLayout_ResetLayout_V;
		static Delegate? cb_setMeasureParams_SetMeasureParams_II_V;
		static Delegate? cb_updateAppointmentLayout_UpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
		/// <summary>
		/// JNI class reference of the bound Java class. The `new` modifier hides the inherited
		/// member of the same name, so code in this class gets this class rather than ScrollView.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class table that resolves JNI method IDs by name and signature and caches them.
		/// Every constructor and method call in this class goes through it; the nested presenter
		/// has a separate table of its own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed by ILLink where possible.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/MonthViewVerticalScrollView", typeof (MonthViewVerticalScrollView));

		/// <summary>
		/// Returned to the runtime so that calls made on this instance resolve against this class's
		/// table instead of the base ScrollView's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report values from _members, so the runtime sees
		/// this class, not ScrollView, as the bound type for its instances and for managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MonthViewVerticalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from a context and the owning month view. If Handle is
		/// already set, a subclass or the runtime has already made the Java object, and the
		/// constructor stops. Otherwise StartCreateInstance allocates the Java object for
		/// GetType(), SetHandle takes over the returned local reference, and FinishCreateInstance
		/// runs the Java constructor. Null arguments reach Java as null references.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/views/MonthView;)V", "")]
		public unsafe MonthViewVerticalScrollView (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Views.MonthView monthView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block is stack memory that only needs to outlive the two JNI calls
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((monthView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monthView).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/views/MonthView;)V", GetType (), __args);
				// This runs before FinishCreateInstance because the Java constructor may call
				// overridden methods, and those callbacks find this wrapper through its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/views/MonthView;)V", this, __args);
			} finally {
				// Keeps the managed arguments reachable until both JNI calls return, so their Java
				// references are not released while Java still holds the raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (monthView);
			}
		}

		/// <summary>
		/// Named in the Register attribute of CalcHitInfo. When a managed subclass overrides that
		/// method, the runtime calls this handler while registering native methods, and the
		/// returned delegate routes Java calls to n_CalcHitInfo_II. JNINativeWrapper wraps the
		/// callback so a managed exception is passed to Java instead of escaping across the
		/// boundary.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Entry point that Java calls with the raw JNI environment and receiver. The receiver
		/// reference belongs to the caller, hence DoNotTransfer. The managed result goes back as a
		/// new local reference that Java then owns.
		/// </summary>
		static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CalcHitInfo (x, y));
		}

		/// <summary>
		/// Asks the Java view which element lies at point (x, y) and wraps the returned object.
		/// TransferLocalRef makes the wrapper take over the JNI local reference and release it. A
		/// null Java result becomes null here.
		/// </summary>
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo CalcHitInfo (int x, int y)
		{
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// The Java call is virtual when this object is exactly this type. For a managed
			// subclass instance, the call targets this class's Java method directly, so an
			// override that calls base does not recurse back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetResetLayoutHandler ()
		{
			if (cb_resetLayout_ResetLayout_V == null)
				cb_resetLayout_ResetLayout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetLayout);
			return cb_resetLayout_ResetLayout_V;
		}

		/// <summary>
		/// Resolves the receiver without taking ownership and calls the virtual method, so a
		/// managed override runs whenever Java invokes resetLayout.
		/// </summary>
		static void n_ResetLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetLayout ();
		}

		/// <summary>
		/// Forwards to the Java resetLayout with no arguments and no result. Any state it changes
		/// is held by the Java object, because this wrapper stores no state of its own.
		/// </summary>
		[global::Android.Runtime.Register ("resetLayout", "()V", "GetResetLayoutHandler")]
		public virtual unsafe void ResetLayout ()
		{
			const string __id = "resetLayout.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSetMeasureParams_IIHandler ()
		{
			if (cb_setMeasureParams_SetMeasureParams_II_V == null)
				cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
			return cb_setMeasureParams_SetMeasureParams_II_V;
		}

		/// <summary>
		/// Java-to-managed path: both sizes arrive as plain ints and go to the override unchanged.
		/// </summary>
		static void n_SetMeasureParams_II (IntPtr jnienv, IntPtr native__this, int containerWidth, int containerHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeasureParams (containerWidth, containerHeight);
		}

		/// <summary>
		/// Passes the container width and height unchanged as two Java ints. Example:
		/// SetMeasureParams(1080, 1920) calls setMeasureParams(1080, 1920) on the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
		public virtual unsafe void SetMeasureParams (int containerWidth, int containerHeight)
		{
			const string __id = "setMeasureParams.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (containerWidth);
			__args [1] = new JniArgumentValue (containerHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The handler for the array-taking method works like the others. The delegate type
		/// _JniMarshal_PPL_V matches one reference argument and a void result.
		/// </summary>
		static Delegate GetUpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler ()
		{
			if (cb_updateAppointmentLayout_UpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V == null)
				cb_updateAppointmentLayout_UpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_);
			return cb_updateAppointmentLayout_UpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed path for an array argument. GetArray builds a managed array of wrappers
		/// from the Java array, the override runs on it, and CopyArray writes the elements back so
		/// slots the override replaced are seen by the Java caller. A null Java array reaches the
		/// override as null, and nothing is copied back.
		/// </summary>
		static void n_UpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
			__this.UpdateAppointmentLayout (containers);
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}

		/// <summary>
		/// Managed-to-Java path. NewArray makes a Java copy of containers, and the Java method
		/// receives that copy. The finally block copies the Java elements back into containers,
		/// even if the call throws. Example: with a three-element array where Java stores a
		/// different object at index 1, containers[1] refers to that object afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("updateAppointmentLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V", "GetUpdateAppointmentLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_Handler")]
		public virtual unsafe void UpdateAppointmentLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[] containers)
		{
			const string __id = "updateAppointmentLayout.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;)V";
			var native_containers = JNIEnv.NewArray (containers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_containers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the release of the local array reference happen only for a
				// non-null managed array.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				// Keeps the managed array, and so its element wrappers, reachable until the Java
				// call and the copy-back have finished.
				global::System.GC.KeepAlive (containers);
			}
		}

		/// <summary>
		/// Binds the Java inner class whose JNI name follows the `$`, a view group built on the
		/// managed-layout base that presents week containers. Its Java constructor takes the
		/// enclosing scroll view as its first argument, so every instance belongs to one scroll
		/// view.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/scheduler/views/MonthViewVerticalScrollView$MonthViewVerticalContentPresenter", DoNotGenerateAcw=true)]
		public class MonthViewVerticalContentPresenter : global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup
		{
			/// <summary>
			/// This class's own callback caches. Some names match fields of the outer class, but
			/// these are separate statics bound to this class's n_ methods.
			/// </summary>
			static Delegate? cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I;
			static Delegate? cb_getWeekContainerHeight_GetWeekContainerHeight_I;
			static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
			static Delegate? cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
			static Delegate? cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
			static Delegate? cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V;
			static Delegate? cb_resetLayout_ResetLayout_V;
			static Delegate? cb_scrolledBy_ScrolledBy_I_V;
			static Delegate? cb_setMeasureParams_SetMeasureParams_II_V;
			static Delegate? cb_updateDayContainers_UpdateDayContainers_V;
			static Delegate? cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_I_V;
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A separate member table keyed by the `$`-qualified Java name, so method IDs resolve
			/// against the presenter's Java class and not the outer scroll view's.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed by ILLink where possible.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/MonthViewVerticalScrollView$MonthViewVerticalContentPresenter", typeof (MonthViewVerticalScrollView.MonthViewVerticalContentPresenter));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java presenter, as the outer class's matching constructor does.
			/// </summary>
			protected MonthViewVerticalContentPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the Java presenter for the given scroll view, with a context, a layout
			/// manager and the month view. The steps match the outer constructor: it returns early
			/// when a handle already exists, then creates the object, attaches the handle and runs
			/// the Java constructor.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/scheduler/views/MonthViewVerticalScrollView;Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;Lcom/devexpress/scheduler/views/MonthView;)V", "")]
			public unsafe MonthViewVerticalContentPresenter (global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView __self, global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, global::DevExpress.Android.Scheduler.Views.MonthView monthView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The first parameter type in the JNI signature comes from the JNI name of
				// GetType().DeclaringType. For an instance of this class that is the outer scroll
				// view, which gives the same signature as the Register attribute above.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;Lcom/devexpress/scheduler/views/MonthView;)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// The same null-to-IntPtr.Zero rule applies to all four arguments.
					__args [2] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : viewLayoutManager.Handle);
					__args [3] = new JniArgumentValue ((monthView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monthView).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The handle is attached before the Java constructor runs so that callbacks
					// during construction find this wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// All four arguments stay reachable until the Java constructor returns.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (viewLayoutManager);
					global::System.GC.KeepAlive (monthView);
				}
			}

			static Delegate GetGetGlobalFirstVisibleContainerIndexHandler ()
			{
				if (cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I == null)
					cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGlobalFirstVisibleContainerIndex);
				return cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I;
			}

			/// <summary>
			/// Returns the Java int directly; primitive results need no reference handling.
			/// </summary>
			static int n_GetGlobalFirstVisibleContainerIndex (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GlobalFirstVisibleContainerIndex;
			}

			/// <summary>
			/// The Register attribute is on the getter because Java exposes this value as
			/// getGlobalFirstVisibleContainerIndex(). Each read is a separate JNI call to that
			/// getter, and the wrapper keeps no copy.
			/// </summary>
			public virtual unsafe int GlobalFirstVisibleContainerIndex {
				[global::Android.Runtime.Register ("getGlobalFirstVisibleContainerIndex", "()I", "GetGetGlobalFirstVisibleContainerIndexHandler")]
				get {
					const string __id = "getGlobalFirstVisibleContainerIndex.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate GetGetWeekContainerHeightHandler ()
			{
				if (cb_getWeekContainerHeight_GetWeekContainerHeight_I == null)
					cb_getWeekContainerHeight_GetWeekContainerHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWeekContainerHeight);
				return cb_getWeekContainerHeight_GetWeekContainerHeight_I;
			}

			static int n_GetWeekContainerHeight (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WeekContainerHeight;
			}

			/// <summary>
			/// Week container height as the Java getter reports it, read again on each access.
			/// </summary>
			public virtual unsafe int WeekContainerHeight {
				[global::Android.Runtime.Register ("getWeekContainerHeight", "()I", "GetGetWeekContainerHeightHandler")]
				get {
					const string __id = "getWeekContainerHeight.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Caches into this class's field, not the outer class's, so the presenter's and the
			/// scroll view's calcHitInfo callbacks stay distinct.
			/// </summary>
			static Delegate GetCalcHitInfo_IIHandler ()
			{
				if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
					cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
				return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
			}

			static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.CalcHitInfo (x, y));
			}

			/// <summary>
			/// Hit test forwarded to the presenter's own Java calcHitInfo. The result is handled as
			/// in the outer CalcHitInfo: TransferLocalRef ownership, and null for a null result.
			/// </summary>
			[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
			public virtual unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo CalcHitInfo (int x, int y)
			{
				const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
			{
				if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
					cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
				return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
			}

			/// <summary>
			/// childView is resolved without taking ownership of the caller's reference. The
			/// null-forgiving operator passes it on unchecked, so an override should still allow
			/// for null.
			/// </summary>
			static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
				__this.ManagerLayoutChild (childView!, left, top, right, bottom);
			}

			/// <summary>
			/// Protected override of the base view group's hook that positions one child by its
			/// left, top, right and bottom edges. All four values go to Java unchanged as ints.
			/// </summary>
			[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
			protected override unsafe void ManagerLayoutChild (global::Android.Views.View? childView, int left, int top, int right, int bottom)
			{
				const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
					__args [1] = new JniArgumentValue (left);
					__args [2] = new JniArgumentValue (top);
					__args [3] = new JniArgumentValue (right);
					__args [4] = new JniArgumentValue (bottom);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps childView reachable while Java uses its handle.
					global::System.GC.KeepAlive (childView);
				}
			}

			static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
			{
				if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
					cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
				return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
			}

			/// <summary>
			/// As in the layout callback, the child reference stays owned by the Java caller.
			/// </summary>
			static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer);
				__this.ManagerMeasureChild (childView!, widthMeasureSpec, heightMeasureSpec);
			}

			/// <summary>
			/// widthMeasureSpec and heightMeasureSpec are Android MeasureSpec values, each packing
			/// a mode and a size into one int. They are forwarded unchanged, so the encoding stays
			/// intact.
			/// </summary>
			[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
			protected override unsafe void ManagerMeasureChild (global::Android.Views.View? childView, int widthMeasureSpec, int heightMeasureSpec)
			{
				const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
					__args [1] = new JniArgumentValue (widthMeasureSpec);
					__args [2] = new JniArgumentValue (heightMeasureSpec);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (childView);
				}
			}

			static Delegate GetResetFirstVisibleContainerIndexHandler ()
			{
				if (cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V == null)
					cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetFirstVisibleContainerIndex);
				return cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V;
			}

			static void n_ResetFirstVisibleContainerIndex (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ResetFirstVisibleContainerIndex ();
			}

			/// <summary>
			/// Forwards to Java with no arguments and no result.
			/// </summary>
			[global::Android.Runtime.Register ("resetFirstVisibleContainerIndex", "()V", "GetResetFirstVisibleContainerIndexHandler")]
			public virtual unsafe void ResetFirstVisibleContainerIndex ()
			{
				const string __id = "resetFirstVisibleContainerIndex.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate GetResetLayoutHandler ()
			{
				if (cb_resetLayout_ResetLayout_V == null)
					cb_resetLayout_ResetLayout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetLayout);
				return cb_resetLayout_ResetLayout_V;
			}

			/// <summary>
			/// Like the outer n_ResetLayout, but it resolves the presenter type, so the call
			/// reaches the presenter's override.
			/// </summary>
			static void n_ResetLayout (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ResetLayout ();
			}

			/// <summary>
			/// The presenter's own resetLayout, separate from the scroll view's method of the same
			/// name.
			/// </summary>
			[global::Android.Runtime.Register ("resetLayout", "()V", "GetResetLayoutHandler")]
			public virtual unsafe void ResetLayout ()
			{
				const string __id = "resetLayout.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate GetScrolledBy_IHandler ()
			{
				if (cb_scrolledBy_ScrolledBy_I_V == null)
					cb_scrolledBy_ScrolledBy_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ScrolledBy_I);
				return cb_scrolledBy_ScrolledBy_I_V;
			}

			/// <summary>
			/// Java passes the scroll amount, and it reaches the override as a plain int without
			/// conversion.
			/// </summary>
			static void n_ScrolledBy_I (IntPtr jnienv, IntPtr native__this, int delta)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ScrolledBy (delta);
			}

			/// <summary>
			/// Reports a scroll of delta to the Java presenter. The sign and unit are whatever the
			/// Java method expects.
			/// </summary>
			[global::Android.Runtime.Register ("scrolledBy", "(I)V", "GetScrolledBy_IHandler")]
			public virtual unsafe void ScrolledBy (int delta)
			{
				const string __id = "scrolledBy.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delta);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate GetSetMeasureParams_IIHandler ()
			{
				if (cb_setMeasureParams_SetMeasureParams_II_V == null)
					cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
				return cb_setMeasureParams_SetMeasureParams_II_V;
			}

			static void n_SetMeasureParams_II (IntPtr jnienv, IntPtr native__this, int viewportWidth, int viewportHeight)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetMeasureParams (viewportWidth, viewportHeight);
			}

			/// <summary>
			/// The parameter names here are viewport sizes, unlike the container sizes in the outer
			/// class, but the two ints are forwarded in the same order, width first.
			/// </summary>
			[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
			public virtual unsafe void SetMeasureParams (int viewportWidth, int viewportHeight)
			{
				const string __id = "setMeasureParams.(II)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewportWidth);
				__args [1] = new JniArgumentValue (viewportHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate GetUpdateDayContainersHandler ()
			{
				if (cb_updateDayContainers_UpdateDayContainers_V == null)
					cb_updateDayContainers_UpdateDayContainers_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateDayContainers);
				return cb_updateDayContainers_UpdateDayContainers_V;
			}

			static void n_UpdateDayContainers (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateDayContainers ();
			}

			/// <summary>
			/// Forwards to Java with no arguments and no result.
			/// </summary>
			[global::Android.Runtime.Register ("updateDayContainers", "()V", "GetUpdateDayContainersHandler")]
			public virtual unsafe void UpdateDayContainers ()
			{
				const string __id = "updateDayContainers.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_IHandler ()
			{
				if (cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_I_V == null)
					cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_I);
				return cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_I_V;
			}

			/// <summary>
			/// Java-to-managed path with an array and a scroll delta. The array is converted,
			/// passed to the override and copied back when non-null; scrollDelta goes through as a
			/// plain int.
			/// </summary>
			static void n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, int scrollDelta)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView.MonthViewVerticalContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var containers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo));
				__this.UpdateLayout (containers, scrollDelta);
				if (containers != null)
					JNIEnv.CopyArray (containers, native_containers);
			}

			/// <summary>
			/// Sends the week containers and a scroll delta to Java in one call. The array makes
			/// the same round trip as in the outer UpdateAppointmentLayout, so afterwards
			/// containers holds whatever elements the Java array holds.
			/// </summary>
			[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_WeekContainerViewInfo_IHandler")]
			public virtual unsafe void UpdateLayout (global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo[] containers, int scrollDelta)
			{
				const string __id = "updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;I)V";
				var native_containers = JNIEnv.NewArray (containers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_containers);
					__args [1] = new JniArgumentValue (scrollDelta);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// As in the outer method, the copy-back and the release of the local reference
					// happen only when containers is non-null.
					if (containers != null) {
						JNIEnv.CopyArray (native_containers, containers);
						JNIEnv.DeleteLocalRef (native_containers);
					}
					global::System.GC.KeepAlive (containers);
				}
			}

		}
	}
}

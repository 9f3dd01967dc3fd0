/*
 * Exposes the Java day-view scroll view, a subclass of AndroidX NestedScrollView, to managed code.
 * The nested content presenter is declared in another part of this partial class. Construction
 * needs a context and a day view and goes through the shared member table. Each bound method
 * forwards to Java by a key that joins the name and the signature. Each also has a static n_
 * callback, behind a lazily built delegate, through which Java calls reach managed overrides.
 * Container arrays are copied into Java arrays before a call and copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.ViewInfos.Timeruler;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.Views.Hittesting;

namespace DevExpress.Android.Scheduler.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']"
	[global::Android.Runtime.Register("com/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView", DoNotGenerateAcw=true)]
	public partial class DayViewTimeCellsVerticalScrollView : global::AndroidX.Core.Widget.NestedScrollView {
		/// <summary>
		/// Member table for this Java class, kept separate from the one the nested presenter keeps
		/// for its own class. All forwarding calls below look their Java methods up here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView", typeof (DayViewTimeCellsVerticalScrollView));

		/// <summary>
		/// Raw JNI handle of this Java class. The new modifier hides the NestedScrollView static of
		/// the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java scroll view that already exists. The transfer argument decides whether this
		/// wrapper owns the reference it is given.
		/// </summary>
		protected DayViewTimeCellsVerticalScrollView (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/constructor[@name='DayViewTimeCellsVerticalScrollView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.scheduler.views.DayViewBase']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V", "")]
		public unsafe DayViewTimeCellsVerticalScrollView (global::Android.Content.Context? context, global::DevExpress.Android.Scheduler.Views.DayViewBase? dayView)
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already bound, so constructing the wrapper
			// never creates a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null context or day view is sent as a zero handle, which is a Java null. The
				// argument order must match the (Context, DayViewBase) signature.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((dayView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dayView).Handle);
				// Unlike the nested presenter, this constructor uses a fixed signature string,
				// because it has no outer instance to describe.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V", GetType (), __args);
				// The wrapper takes over the local reference to the new object before
				// FinishCreateInstance runs, so construction completes against an already bound
				// peer.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V", this, __args);
			} finally {
				// Holds both argument wrappers until the JNI calls are done, so their handles
				// cannot be collected while Java still uses them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dayView);
			}
		}

		/// <summary>
		/// Cached delegate for this class's calcHitInfo callback. It is separate from the
		/// presenter's cache of the same name.
		/// </summary>
		static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate on the first request and reuses it afterwards. The
		/// runtime finds this method through the name in CalcHitInfo's Register attribute.
		/// </summary>
		static Delegate GetCalcHitInfo_IIHandler ()
		{
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			// Resolves the managed scroll view for native__this without taking over Java's
			// reference, runs the virtual CalcHitInfo, and returns the result as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CalcHitInfo (x, y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='calcHitInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? CalcHitInfo (int x, int y)
		{
			// Hit testing at the scroll-view level: CalcHitInfo(15, 600) sends 15 and 600 as two
			// ints. The returned info wrapper owns the local reference, and a Java null comes back
			// as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				return Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for this class's correctFixedElementPositions callback, built on first
		/// demand.
		/// </summary>
		static Delegate? cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V;
#pragma warning disable 0169
		static Delegate GetCorrectFixedElementPositions_IHandler ()
		{
			if (cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V == null)
				cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CorrectFixedElementPositions_I);
			return cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V;
		}

		static void n_CorrectFixedElementPositions_I (IntPtr jnienv, IntPtr native__this, int scrollX)
		{
			// The horizontal scroll value passes unchanged to the virtual
			// CorrectFixedElementPositions.
			Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CorrectFixedElementPositions (scrollX);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='correctFixedElementPositions' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("correctFixedElementPositions", "(I)V", "GetCorrectFixedElementPositions_IHandler")]
		public virtual unsafe void CorrectFixedElementPositions (int scrollX)
		{
			// One int slot holds scrollX, so a value such as 480 reaches Java unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scrollX);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("correctFixedElementPositions.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for this class's resetLayout callback, built on first demand.
		/// </summary>
		static Delegate? cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V;
#pragma warning disable 0169
		static Delegate GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_IHandler ()
		{
			if (cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V == null)
				cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I);
			return cb_resetLayout_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V;
		}

		static void n_ResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, IntPtr native_timeRuler, IntPtr native_timeIndicator, int cellMinHeight)
		{
			var __this = Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives the managed override a managed copy of Java's container array. Element changes
			// are written back after it returns.
			var containers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
			var timeRuler = Java.Lang.Object.GetObject<TimeRulerViewInfo> (native_timeRuler, JniHandleOwnership.DoNotTransfer)!;
			// The ruler and indicator wrappers are found without taking ownership. If Java passed
			// null, they are null despite the null-forgiving operator.
			var timeIndicator = Java.Lang.Object.GetObject<TimeIndicatorViewInfo> (native_timeIndicator, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetLayout (containers!, timeRuler, timeIndicator, cellMinHeight);
			// Skipped when Java passed no array. Otherwise the override's edits to the elements
			// become visible to the Java caller.
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='resetLayout' and count(parameter)=4 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.timeruler.TimeRulerViewInfo'] and parameter[3][@type='com.devexpress.scheduler.viewInfos.TimeIndicatorViewInfo'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("resetLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;I)V", "GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_IHandler")]
		public virtual unsafe void ResetLayout (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo? timeRuler, DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo? timeIndicator, int cellMinHeight)
		{
			// The array is copied into a new Java array before the call. The ruler, the indicator
			// and the height go through as a handle or a plain int.
			IntPtr native_containers = JNIEnv.NewArray (containers);
			// Slot order is fixed by the signature: the array, the ruler, the indicator, then the
			// minimum cell height.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (timeRuler == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeRuler).Handle);
				__args [2] = new JniArgumentValue (timeIndicator == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeIndicator).Handle);
				__args [3] = new JniArgumentValue (cellMinHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;I)V", this, __args);
			} finally {
				// Runs even when the Java call throws. It copies any Java-side element changes
				// back and frees the temporary Java array, but only when a managed array was
				// supplied.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
				global::System.GC.KeepAlive (timeRuler);
				global::System.GC.KeepAlive (timeIndicator);
			}
		}

		/// <summary>
		/// Cached delegate for this class's setContentOffset callback, built on first demand.
		/// </summary>
		static Delegate? cb_setContentOffset_SetContentOffset_I_V;
#pragma warning disable 0169
		static Delegate GetSetContentOffset_IHandler ()
		{
			if (cb_setContentOffset_SetContentOffset_I_V == null)
				cb_setContentOffset_SetContentOffset_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffset_I);
			return cb_setContentOffset_SetContentOffset_I_V;
		}

		static void n_SetContentOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			// Passes the int offset from Java straight to the virtual SetContentOffset.
			Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetContentOffset (offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='setContentOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setContentOffset", "(I)V", "GetSetContentOffset_IHandler")]
		public virtual unsafe void SetContentOffset (int offset)
		{
			// Sends one int to Java setContentOffset. The value is not checked or clamped here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offset);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentOffset.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for this class's setCurrentTimePosition callback, built on first demand.
		/// </summary>
		static Delegate? cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
#pragma warning disable 0169
		static Delegate GetSetCurrentTimePosition_DHandler ()
		{
			if (cb_setCurrentTimePosition_SetCurrentTimePosition_D_V == null)
				cb_setCurrentTimePosition_SetCurrentTimePosition_D_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCurrentTimePosition_D);
			return cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
		}

		static void n_SetCurrentTimePosition_D (IntPtr jnienv, IntPtr native__this, double rowIndex)
		{
			// rowIndex stays a double on the way in, so any fraction is kept.
			Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetCurrentTimePosition (rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='setCurrentTimePosition' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("setCurrentTimePosition", "(D)V", "GetSetCurrentTimePosition_DHandler")]
		public virtual unsafe void SetCurrentTimePosition (double rowIndex)
		{
			// SetCurrentTimePosition(13.25) arrives in Java as 13.25, carried by the single (D)
			// slot.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentTimePosition.(D)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for this class's setMeasureParams callback, built on first demand.
		/// </summary>
		static Delegate? cb_setMeasureParams_SetMeasureParams_II_V;
#pragma warning disable 0169
		static Delegate GetSetMeasureParams_IIHandler ()
		{
			if (cb_setMeasureParams_SetMeasureParams_II_V == null)
				cb_setMeasureParams_SetMeasureParams_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeasureParams_II);
			return cb_setMeasureParams_SetMeasureParams_II_V;
		}

		static void n_SetMeasureParams_II (IntPtr jnienv, IntPtr native__this, int containerWidth, int virtualContainerCount)
		{
			// The width and the count pass in the same order that Java supplied them.
			Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetMeasureParams (containerWidth, virtualContainerCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='setMeasureParams' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
		public virtual unsafe void SetMeasureParams (int containerWidth, int virtualContainerCount)
		{
			// The order of the slots is what matters: SetMeasureParams(320, 5) sends 320 as the
			// container width and 5 as the virtual container count.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (containerWidth);
				__args [1] = new JniArgumentValue (virtualContainerCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMeasureParams.(II)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setTopRowIndex. The nested presenter has no member with this name.
		/// </summary>
		static Delegate? cb_setTopRowIndex_SetTopRowIndex_D_V;
#pragma warning disable 0169
		static Delegate GetSetTopRowIndex_DHandler ()
		{
			if (cb_setTopRowIndex_SetTopRowIndex_D_V == null)
				cb_setTopRowIndex_SetTopRowIndex_D_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetTopRowIndex_D);
			return cb_setTopRowIndex_SetTopRowIndex_D_V;
		}

		static void n_SetTopRowIndex_D (IntPtr jnienv, IntPtr native__this, double rowIndex)
		{
			// Hands the double row index from Java to the virtual SetTopRowIndex, so an override
			// sees every value, including fractional ones.
			Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetTopRowIndex (rowIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='setTopRowIndex' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("setTopRowIndex", "(D)V", "GetSetTopRowIndex_DHandler")]
		public virtual unsafe void SetTopRowIndex (double rowIndex)
		{
			// SetTopRowIndex(8.0) and SetTopRowIndex(8.75) reach Java as different values, because
			// the double is passed without conversion.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTopRowIndex.(D)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-array updateContainers callback. The nested presenter's
		/// version takes two arrays.
		/// </summary>
		static Delegate? cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
		{
			if (cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
				cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
			return cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		}

		static void n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newContainers)
		{
			var __this = Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the Java array without owning its reference. It is null
			// when Java passed null.
			var newContainers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_newContainers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
			__this.UpdateContainers (newContainers!);
			// Writes the override's changes to the elements back into the Java array that Java
			// passed in.
			if (newContainers != null)
				JNIEnv.CopyArray (newContainers, native_newContainers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='updateContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]']]"
		[global::Android.Runtime.Register ("updateContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
		public virtual unsafe void UpdateContainers (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? newContainers)
		{
			// Only the new containers are sent. The Java array created here is released in the
			// finally block when the managed array is non-null.
			IntPtr native_newContainers = JNIEnv.NewArray (newContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newContainers);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", this, __args);
			} finally {
				// Copies Java's changes back into newContainers before the local reference is
				// deleted. The copy has to come first, because the Java array cannot be read after
				// it is released.
				if (newContainers != null) {
					JNIEnv.CopyArray (native_newContainers, newContainers);
					JNIEnv.DeleteLocalRef (native_newContainers);
				}
				global::System.GC.KeepAlive (newContainers);
			}
		}

		/// <summary>
		/// Cached delegate for this class's updateLayout callback, built on first demand.
		/// </summary>
		static Delegate? cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
#pragma warning disable 0169
		static Delegate GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler ()
		{
			if (cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V == null)
				cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I);
			return cb_updateLayout_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I_V;
		}

		static void n_UpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, int scrollDelta)
		{
			var __this = Java.Lang.Object.GetObject<DayViewTimeCellsVerticalScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed array copy is handed to the virtual UpdateLayout together with
			// scrollDelta, and changes are written back below.
			var containers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
			__this.UpdateLayout (containers!, scrollDelta);
			if (containers != null)
				JNIEnv.CopyArray (containers, native_containers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayViewTimeCellsVerticalScrollView']/method[@name='updateLayout' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
		public virtual unsafe void UpdateLayout (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, int scrollDelta)
		{
			// Marshals the container array into a temporary Java array. scrollDelta travels as a
			// plain int and needs no copy-back.
			IntPtr native_containers = JNIEnv.NewArray (containers);
			// Two slots, the array handle and then the int. UpdateLayout(containers, -40) sends
			// -40 unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_containers);
				__args [1] = new JniArgumentValue (scrollDelta);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", this, __args);
			} finally {
				// Applies any element changes that Java made to the managed array, then frees the
				// temporary Java array. This runs even if the call failed.
				if (containers != null) {
					JNIEnv.CopyArray (native_containers, containers);
					JNIEnv.DeleteLocalRef (native_containers);
				}
				global::System.GC.KeepAlive (containers);
			}
		}
	}
}

/*
 * Exposes a Java view group that is nested inside the Java day-view scroll view to managed code,
 * as DayViewTimeCellsContentPresenter inside the partial DayViewTimeCellsVerticalScrollView. Calls
 * run in two directions. Each bound method packs its arguments into a stack buffer of
 * JniArgumentValue and invokes the matching Java method through the shared _members table. In the
 * other direction, each static n_ callback, reached through a lazily cached delegate named in the
 * Register attribute, turns the incoming JNI handles back into managed objects and calls the
 * virtual member, so managed overrides run. Array arguments are copied into fresh Java arrays and
 * copied back afterwards, so element changes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.ViewInfos.Timeruler;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.Views.Hittesting;

namespace DevExpress.Android.Scheduler.Views
{
	public partial class DayViewTimeCellsVerticalScrollView
	{
		/// <summary>
		/// Binds this type to the nested Java class named here. DoNotGenerateAcw means no Java
		/// wrapper class is produced for this type, so the named Java class must already exist at
		/// run time.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView$DayViewTimeCellsContentPresenter", DoNotGenerateAcw=true)]
		public class DayViewTimeCellsContentPresenter : global::Android.Views.ViewGroup
		{
			/// <summary>
			/// One table per type that resolves the Java class and caches method IDs. Every
			/// forwarding method below finds its Java target here through a key that joins the name
			/// and the JNI signature, such as "clear.()V".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView$DayViewTimeCellsContentPresenter", typeof (DayViewTimeCellsContentPresenter));

			/// <summary>
			/// Raw JNI handle of this Java class. The new modifier hides the ViewGroup static of
			/// the same name, so code that uses this type sees its own class rather than the base
			/// class.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Reports this type's member table to the runtime. The two attributes only hide this
			/// plumbing from the debugger and the editor.
			/// </summary>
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

			/// <summary>
			/// ThresholdClass and ThresholdType mark where this binding sits in the Java hierarchy.
			/// The runtime uses them when it decides how a call made on a managed subclass is
			/// dispatched.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps a Java object that already exists. The transfer argument
			/// says whether this wrapper takes ownership of the reference it is given.
			/// </summary>
			protected DayViewTimeCellsContentPresenter (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java constructor takes the outer scroll view as its first argument, followed by
			/// the context and the layout manager, so a presenter cannot be created from managed
			/// code without an outer instance.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView;Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
			public unsafe DayViewTimeCellsContentPresenter (DayViewTimeCellsVerticalScrollView? __self, global::Android.Content.Context? context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager? viewLayoutManager)
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature at run time. The first parameter type comes
				// from the JNI name of the type that declares the runtime type, while the context
				// and layout manager parts are fixed text.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V";

				// A non-zero handle means a Java instance is already bound to this wrapper, so no
				// second Java object is created and the constructor returns early.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					// Each null argument is sent as a zero handle, which Java receives as null.
					// The outer instance takes slot 0 because it comes first in the signature.
					__args [0] = new global::Java.Interop.JniArgumentValue ((__self == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue ((viewLayoutManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
					// StartCreateInstance returns a local reference to the new Java object.
					// SetHandle then makes this wrapper own that reference. FinishCreateInstance
					// completes construction with the same arguments. The handle is set between
					// the two calls so the wrapper is already bound when construction finishes.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The KeepAlive calls keep the three argument wrappers reachable until the JNI
					// calls above have finished, so their handles stay valid while Java uses them.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (viewLayoutManager);
				}
			}

			/// <summary>
			/// Cached delegate for the callback of getTimeRuler. It stays null until the handler
			/// method below builds it for the first time.
			/// </summary>
			static Delegate? cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_panels_TimeRulerPanel_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime looks this method up by the name given in TimeRuler's Register attribute
			/// to get a native entry point. The JNINativeWrapper delegate is built on the first
			/// call and the same instance is returned on every later call.
			/// </summary>
			static Delegate GetGetTimeRulerHandler ()
			{
				if (cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_panels_TimeRulerPanel_ == null)
					cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_panels_TimeRulerPanel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeRuler);
				return cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_panels_TimeRulerPanel_;
			}

			static IntPtr n_GetTimeRuler (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for native__this without taking over the borrowed
				// reference, reads the virtual TimeRuler so any override runs, and returns the
				// result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TimeRuler);
			}
#pragma warning restore 0169

			/// <summary>
			/// Virtual, so a managed subclass can replace the value that Java callers receive
			/// through the callback above.
			/// </summary>
			public virtual unsafe DevExpress.Android.Scheduler.Panels.TimeRulerPanel? TimeRuler {
				[global::Android.Runtime.Register ("getTimeRuler", "()Lcom/devexpress/scheduler/panels/TimeRulerPanel;", "GetGetTimeRulerHandler")]
				get {
					// Calls Java getTimeRuler with no arguments, which is why a null argument
					// pointer is passed. GetObject with TransferLocalRef takes over the returned
					// local reference, and a null Java result comes back as null.
					return Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.TimeRulerPanel> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTimeRuler.()Lcom/devexpress/scheduler/panels/TimeRulerPanel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the calcHitInfo callback, built on first demand by
			/// GetCalcHitInfo_IIHandler.
			/// </summary>
			static Delegate? cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
#pragma warning disable 0169
			static Delegate GetCalcHitInfo_IIHandler ()
			{
				if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
					cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CalcHitInfo_II);
				return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
			}

			/// <summary>
			/// The point coordinates arrive as plain ints and are passed unchanged to the virtual
			/// CalcHitInfo. The resulting hit info goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_CalcHitInfo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CalcHitInfo (x, y));
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks the Java presenter for hit information at a point. For example,
			/// CalcHitInfo(120, 40) puts 120 in slot 0 and 40 in slot 1, the order that the (II)
			/// signature expects.
			/// </summary>
			[global::Android.Runtime.Register ("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
			public virtual unsafe DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo? CalcHitInfo (int x, int y)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// The returned SchedulerHitInfo wrapper owns the local reference that the call
				// produced, and a Java null becomes a managed null.
				return Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the clear callback, built on first demand by GetClearHandler.
			/// </summary>
			static Delegate? cb_clear_Clear_V;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear_Clear_V == null)
					cb_clear_Clear_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
				return cb_clear_Clear_V;
			}

			/// <summary>
			/// Lets a Java call to clear reach a managed override of Clear. Nothing is returned,
			/// matching the ()V signature.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clear ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				// With no parameters, no argument buffer is allocated and null is passed in its
				// place.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
			}

			/// <summary>
			/// Cached delegate for the correctFixedElementPositions callback, built on first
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

			/// <summary>
			/// scrollX is passed unchanged from Java to the virtual CorrectFixedElementPositions.
			/// </summary>
			static void n_CorrectFixedElementPositions_I (IntPtr jnienv, IntPtr native__this, int scrollX)
			{
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CorrectFixedElementPositions (scrollX);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("correctFixedElementPositions", "(I)V", "GetCorrectFixedElementPositions_IHandler")]
			public virtual unsafe void CorrectFixedElementPositions (int scrollX)
			{
				// A one-slot buffer for the single int in the (I)V signature. A call with scrollX
				// 250 sends 250 to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scrollX);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("correctFixedElementPositions.(I)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the createChildPanels callback, built on first demand by the
			/// handler method below.
			/// </summary>
			static Delegate? cb_createChildPanels_CreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V;
#pragma warning disable 0169
			static Delegate GetCreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_IHandler ()
			{
				if (cb_createChildPanels_CreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V == null)
					cb_createChildPanels_CreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_CreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I);
				return cb_createChildPanels_CreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I_V;
			}

			/// <summary>
			/// Receives the container array, the ruler and indicator objects as JNI handles, and
			/// the minimum cell height as an int.
			/// </summary>
			static void n_CreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containers, IntPtr native_timeRuler, IntPtr native_timeIndicator, int cellMinHeight)
			{
				var __this = Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray builds a managed array from the Java array without taking over the
				// reference. A null Java array yields null.
				var containers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
				// The null-forgiving operator only silences the compiler. A null Java argument
				// still reaches CreateChildPanels as null.
				var timeRuler = Java.Lang.Object.GetObject<TimeRulerViewInfo> (native_timeRuler, JniHandleOwnership.DoNotTransfer)!;
				var timeIndicator = Java.Lang.Object.GetObject<TimeIndicatorViewInfo> (native_timeIndicator, JniHandleOwnership.DoNotTransfer)!;
				__this.CreateChildPanels (containers!, timeRuler, timeIndicator, cellMinHeight);
				// After the managed override returns, its changes to the array elements are copied
				// back into the Java caller's array. This step is skipped when the array is null.
				if (containers != null)
					JNIEnv.CopyArray (containers, native_containers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the day containers, the time ruler and time indicator infos, and a minimum
			/// cell height to Java createChildPanels. Because it is protected, only this class and
			/// its subclasses can call it from managed code.
			/// </summary>
			[global::Android.Runtime.Register ("createChildPanels", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;I)V", "GetCreateChildPanels_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_IHandler")]
			protected virtual unsafe void CreateChildPanels (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo? timeRuler, DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo? timeIndicator, int cellMinHeight)
			{
				// NewArray copies the managed array into a new Java array. Its local reference is
				// released in the finally block.
				IntPtr native_containers = JNIEnv.NewArray (containers);
				try {
					// Four slots in signature order: the container array, the ruler, the
					// indicator, then the int height.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_containers);
					__args [1] = new JniArgumentValue (timeRuler == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeRuler).Handle);
					__args [2] = new JniArgumentValue (timeIndicator == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeIndicator).Handle);
					__args [3] = new JniArgumentValue (cellMinHeight);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("createChildPanels.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;I)V", this, __args);
				} finally {
					// Only a non-null array was copied to Java, so only then are the elements
					// copied back into the managed array and the local reference deleted. This
					// runs even when the Java call throws.
					if (containers != null) {
						JNIEnv.CopyArray (native_containers, containers);
						JNIEnv.DeleteLocalRef (native_containers);
					}
					// Keeps the managed array and both info wrappers alive until the Java call has
					// finished with their handles.
					global::System.GC.KeepAlive (containers);
					global::System.GC.KeepAlive (timeRuler);
					global::System.GC.KeepAlive (timeIndicator);
				}
			}

			/// <summary>
			/// Cached delegate for the onLayout callback, built on first demand.
			/// </summary>
			static Delegate? cb_onLayout_OnLayout_ZIIII_V;
#pragma warning disable 0169
			static Delegate GetOnLayout_ZIIIIHandler ()
			{
				if (cb_onLayout_OnLayout_ZIIII_V == null)
					cb_onLayout_OnLayout_ZIIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
				return cb_onLayout_OnLayout_ZIIII_V;
			}

			static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
			{
				// Passes the changed flag and the four edges unchanged to the managed OnLayout, so
				// layout requests that start in Java run any override.
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnLayout (changed, l, t, r, b);
			}
#pragma warning restore 0169

			/// <summary>
			/// Overrides the ViewGroup layout callback by invoking this class's Java onLayout with
			/// the same five values.
			/// </summary>
			[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
			protected override unsafe void OnLayout(bool changed, int l, int t, int r, int b)
			{
				// Slots follow the (ZIIII) signature: the boolean first, then left, top, right and
				// bottom. OnLayout(true, 0, 0, 1080, 600) fills the slots with true, 0, 0, 1080
				// and 600.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the onVScrollChanged callback, built on first demand.
			/// </summary>
			static Delegate? cb_onVScrollChanged_OnVScrollChanged_I_V;
#pragma warning disable 0169
			static Delegate GetOnVScrollChanged_IHandler ()
			{
				if (cb_onVScrollChanged_OnVScrollChanged_I_V == null)
					cb_onVScrollChanged_OnVScrollChanged_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnVScrollChanged_I);
				return cb_onVScrollChanged_OnVScrollChanged_I_V;
			}

			static void n_OnVScrollChanged_I (IntPtr jnienv, IntPtr native__this, int scrollY)
			{
				// The vertical scroll value passes unchanged from Java to the virtual
				// OnVScrollChanged.
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnVScrollChanged (scrollY);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reports a vertical scroll position to the Java presenter as one int.
			/// </summary>
			[global::Android.Runtime.Register ("onVScrollChanged", "(I)V", "GetOnVScrollChanged_IHandler")]
			public virtual unsafe void OnVScrollChanged (int scrollY)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scrollY);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onVScrollChanged.(I)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the resetLayout callback, built on first demand.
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
				var __this = Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The container array comes back as a managed array and is written back below. The
				// ruler and indicator are single objects and are not copied back.
				var containers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
				var timeRuler = Java.Lang.Object.GetObject<TimeRulerViewInfo> (native_timeRuler, JniHandleOwnership.DoNotTransfer)!;
				var timeIndicator = Java.Lang.Object.GetObject<TimeIndicatorViewInfo> (native_timeIndicator, JniHandleOwnership.DoNotTransfer)!;
				// Runs the virtual ResetLayout so a managed override takes part in a reset that
				// starts in Java.
				__this.ResetLayout (containers!, timeRuler, timeIndicator, cellMinHeight);
				// Copies any element changes from the override back into Java's array. This is
				// skipped when the array is null.
				if (containers != null)
					JNIEnv.CopyArray (containers, native_containers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Takes the same four arguments as CreateChildPanels and marshals them the same way,
			/// but it is public and calls Java resetLayout.
			/// </summary>
			[global::Android.Runtime.Register ("resetLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;I)V", "GetResetLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_IHandler")]
			public virtual unsafe void ResetLayout (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo? timeRuler, DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo? timeIndicator, int cellMinHeight)
			{
				// The new Java array holds copies of the managed elements' handles, so Java sees
				// the containers that exist at the time of the call.
				IntPtr native_containers = JNIEnv.NewArray (containers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_containers);
					__args [1] = new JniArgumentValue (timeRuler == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeRuler).Handle);
					__args [2] = new JniArgumentValue (timeIndicator == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeIndicator).Handle);
					__args [3] = new JniArgumentValue (cellMinHeight);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;I)V", this, __args);
				} finally {
					// Copies the Java array back into the managed array and releases the local
					// reference, but only when a non-null array was passed in.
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
			/// Cached delegate for the setContentOffset callback, built on first demand.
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
				// The offset passes unchanged from Java to the virtual SetContentOffset.
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetContentOffset (offset);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setContentOffset", "(I)V", "GetSetContentOffset_IHandler")]
			public virtual unsafe void SetContentOffset (int offset)
			{
				// One int slot. SetContentOffset(-30) sends -30 unchanged, since no range check is
				// made here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offset);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setContentOffset.(I)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the setCurrentTimePosition callback, built on first demand.
			/// </summary>
			static Delegate? cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
#pragma warning disable 0169
			static Delegate GetSetCurrentTimePosition_DHandler ()
			{
				if (cb_setCurrentTimePosition_SetCurrentTimePosition_D_V == null)
					cb_setCurrentTimePosition_SetCurrentTimePosition_D_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCurrentTimePosition_D);
				return cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
			}

			/// <summary>
			/// rowIndex is a double on both sides, so a fractional value keeps its fraction.
			/// </summary>
			static void n_SetCurrentTimePosition_D (IntPtr jnienv, IntPtr native__this, double rowIndex)
			{
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetCurrentTimePosition (rowIndex);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setCurrentTimePosition", "(D)V", "GetSetCurrentTimePosition_DHandler")]
			public virtual unsafe void SetCurrentTimePosition (double rowIndex)
			{
				// The (D) signature carries a double, so SetCurrentTimePosition(9.5) sends 9.5 to
				// Java with no rounding.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentTimePosition.(D)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the setMeasureParams callback, built on first demand.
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
				// Both ints pass in the order that Java supplies them: the width first, then the
				// count.
				Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetMeasureParams (containerWidth, virtualContainerCount);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setMeasureParams", "(II)V", "GetSetMeasureParams_IIHandler")]
			public virtual unsafe void SetMeasureParams (int containerWidth, int virtualContainerCount)
			{
				// SetMeasureParams(300, 7) puts 300 in slot 0 and 7 in slot 1. Swapping the
				// arguments would swap their meaning on the Java side, because both are ints and
				// neither the compiler nor JNI can tell them apart.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (containerWidth);
				__args [1] = new JniArgumentValue (virtualContainerCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMeasureParams.(II)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the two-array updateContainers callback, built on first demand.
			/// </summary>
			static Delegate? cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
#pragma warning disable 0169
			static Delegate GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
			{
				if (cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
					cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
				return cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
			}

			static void n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldContainers, IntPtr native_newContainers)
			{
				var __this = Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Each Java array is turned into its own managed array. Either one can be null
				// without affecting the other.
				var oldContainers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_oldContainers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
				var newContainers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_newContainers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
				__this.UpdateContainers (oldContainers!, newContainers!);
				// The old and new arrays are copied back separately after the override returns,
				// each only when it is non-null.
				if (oldContainers != null)
					JNIEnv.CopyArray (oldContainers, native_oldContainers);
				if (newContainers != null)
					JNIEnv.CopyArray (newContainers, native_newContainers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends both the previous and the current container arrays to Java updateContainers,
			/// each as a separate Java copy.
			/// </summary>
			[global::Android.Runtime.Register ("updateContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
			public virtual unsafe void UpdateContainers (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? oldContainers, DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? newContainers)
			{
				// Two independent Java arrays are created. Each one is released in the finally
				// block only if its managed source was non-null.
				IntPtr native_oldContainers = JNIEnv.NewArray (oldContainers);
				IntPtr native_newContainers = JNIEnv.NewArray (newContainers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_oldContainers);
					__args [1] = new JniArgumentValue (native_newContainers);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("updateContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", this, __args);
				} finally {
					// Copy-back and release are handled separately for each array, so a null
					// oldContainers does not stop newContainers from being processed.
					if (oldContainers != null) {
						JNIEnv.CopyArray (native_oldContainers, oldContainers);
						JNIEnv.DeleteLocalRef (native_oldContainers);
					}
					if (newContainers != null) {
						JNIEnv.CopyArray (native_newContainers, newContainers);
						JNIEnv.DeleteLocalRef (native_newContainers);
					}
					global::System.GC.KeepAlive (oldContainers);
					global::System.GC.KeepAlive (newContainers);
				}
			}

			/// <summary>
			/// Cached delegate for the updateLayout callback, built on first demand.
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
				var __this = Java.Lang.Object.GetObject<DayViewTimeCellsContentPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var containers = (DayContainerViewInfo[]?) JNIEnv.GetArray (native_containers, JniHandleOwnership.DoNotTransfer, typeof (DayContainerViewInfo));
				// Runs the virtual UpdateLayout with the managed array and the int scrollDelta.
				// The array is written back to Java afterwards.
				__this.UpdateLayout (containers!, scrollDelta);
				if (containers != null)
					JNIEnv.CopyArray (containers, native_containers);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("updateLayout", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", "GetUpdateLayout_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_IHandler")]
			public virtual unsafe void UpdateLayout (DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? containers, int scrollDelta)
			{
				// Marshals the container array the same way as the other array methods.
				// scrollDelta is passed as a plain int and is not copied back.
				IntPtr native_containers = JNIEnv.NewArray (containers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_containers);
					__args [1] = new JniArgumentValue (scrollDelta);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("updateLayout.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;I)V", this, __args);
				} finally {
					// Brings any element changes that Java made back into the managed array, then
					// frees the Java array's local reference.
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

/*
 * Binds a Java horizontal scroll view for a day view, and its nested content presenter (a
 * ViewGroup), to managed code through JNI. Each bound method packs its arguments into a
 * stack-allocated JniArgumentValue array. It then invokes the Java method by its "name.signature"
 * key through the class's shared JniPeerMembers table. Each overridable method also has a static
 * n_ callback and a lazily cached delegate, so Java can reach a managed subclass override. A
 * constructor must create the Java object and store its handle before any other member is used,
 * because every call dispatches on that handle. Arrays of DayContainerViewInfo are copied into a
 * Java array before the call and copied back afterwards.
 */
using Android.Runtime;
using System;

using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.Views.Hittesting;
using Java.Lang;
using static DevExpress.Android.Scheduler.Views.DayViewHorizontalScrollView;

namespace DevExpress.Android.Scheduler.Views {
	/// <summary>
	/// Maps this managed class to the existing Java class by its JNI name. DoNotGenerateAcw stops a
	/// Java wrapper class from being produced, because the Java class already exists and is only
	/// bound here.
	/// </summary>
	[Register("com/devexpress/scheduler/views/DayViewHorizontalScrollView", DoNotGenerateAcw = true)]
	public class DayViewHorizontalScrollView : global::Android.Widget.HorizontalScrollView {
		/// <summary>
		/// Lookup table for the Java class's constructor and method IDs. Every call below resolves
		/// its target through it by an exact "name.signature" string, so a string that differs from
		/// the Java declaration fails only at run time.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/scheduler/views/DayViewHorizontalScrollView", typeof(DayViewHorizontalScrollView));

		/// <summary>
		/// One cached callback delegate per overridable method. Each starts null, is created the
		/// first time its Get...Handler method runs, and is then reused for every later
		/// registration.
		/// </summary>
		static System.Delegate cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		static System.Delegate cb_resetLayout_ResetLayout_V;
		static System.Delegate cb_setAllowSwipe_SetAllowSwipe_Z_V;
		static System.Delegate cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
		static System.Delegate cb_setTopRowIndex_SetTopRowIndex_D_V;
		static System.Delegate cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V;

		/// <summary>
		/// JNI class reference of the bound Java class, read from the peer members so that
		/// everything needing the jclass shares one reference.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the binding runtime this class's own peer members, so dispatch on instances of
		/// this type uses this table rather than the base HorizontalScrollView's.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding level's Java class handle to the Android runtime, read from the
		/// same peer members as class_ref.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that the peer members were registered for, which is the
		/// runtime's reference point for this binding level.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object. The transfer flag decides
		/// whether this peer takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected DayViewHorizontalScrollView(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Creates the Java scroll view from a Context and a DayViewBase, then attaches this
		/// managed peer to it.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V", "")]
		public unsafe DayViewHorizontalScrollView(global::Android.Content.Context context, DayViewBase dayView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// The signature serves both as the constructor lookup key and as the creation
			// signature, so it must list the parameters in the same order as __args.
			const string __id = "(Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V";
			// A non-zero handle means a Java object is already attached, for example when Java
			// created it and the runtime is activating this peer. Returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
				// A null context is passed as a zero handle, so Java receives null instead of a
				// dangling reference.
				__args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				__args[1] = new Java.Interop.JniArgumentValue(dayView == null ? IntPtr.Zero : ((Java.Lang.Object)dayView).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// counterpart rather than of the bound class.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
				// TransferLocalRef makes this peer the owner of the returned local reference, so
				// nothing else may release it.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is stored. If the constructor
				// calls a virtual method back into managed code, the managed peer can already be
				// found.
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			} finally {
				// Keeps both argument peers reachable until the JNI call returns, so their handles
				// stay valid while Java reads them.
				System.GC.KeepAlive(context);
				System.GC.KeepAlive(dayView);
			}
		}

		/// <summary>
		/// Supplies Java with the callback delegate used when a managed subclass overrides
		/// CalcHitInfo. The method name must match the third argument of CalcHitInfo's Register
		/// attribute.
		/// </summary>
		static System.Delegate GetCalcHitInfo_IIHandler() {
			if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
				cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_L(n_CalcHitInfo_II));
			return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
		}

		/// <summary>
		/// Java-to-managed entry point: finds the managed peer for native__this and runs the
		/// virtual CalcHitInfo, which may be an override. The result is returned as a new local
		/// reference that Java owns. DoNotTransfer is used because native__this belongs to the Java
		/// caller.
		/// </summary>
		static nint n_CalcHitInfo_II(nint jnienv, nint native__this, int x, int y) {
			var __this = Java.Lang.Object.GetObject<DayViewHorizontalScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.CalcHitInfo(x, y));
		}

		/// <summary>
		/// Calls Java calcHitInfo with the two int coordinates and returns the hit info object the
		/// Java side produced.
		/// </summary>
		[Register("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
		public virtual unsafe SchedulerHitInfo CalcHitInfo(int x, int y) {
			const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
			__args[0] = new Java.Interop.JniArgumentValue(x);
			__args[1] = new Java.Interop.JniArgumentValue(y);
			// When this is a managed subclass, InvokeVirtualObjectMethod makes a non-virtual call
			// to the bound Java method. That way an override that calls base reaches the Java
			// implementation instead of looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			// TransferLocalRef hands the returned local reference to the SchedulerHitInfo wrapper,
			// so the wrapper releases it and the caller must not.
			return Java.Lang.Object.GetObject<SchedulerHitInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lazily creates and caches the no-argument callback that routes Java resetLayout calls to
		/// a managed override.
		/// </summary>
		static System.Delegate GetResetLayoutHandler() {
			if (cb_resetLayout_ResetLayout_V == null)
				cb_resetLayout_ResetLayout_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ResetLayout));
			return cb_resetLayout_ResetLayout_V;
		}

		/// <summary>
		/// Resolves the managed peer for the calling Java object and runs ResetLayout on it, which
		/// reaches any subclass override.
		/// </summary>
		static void n_ResetLayout(nint jnienv, nint native__this) {
			var __this = Java.Lang.Object.GetObject<DayViewHorizontalScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetLayout();
		}

		/// <summary>
		/// Runs Java resetLayout. It takes no arguments, so a null argument pointer is passed
		/// instead of a stack array.
		/// </summary>
		[Register("resetLayout", "()V", "GetResetLayoutHandler")]
		public virtual unsafe void ResetLayout() {
			const string __id = "resetLayout.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		/// <summary>
		/// Lazily creates the callback for setAllowSwipe; the PPZ_V marshaller receives the JNI
		/// boolean as a managed bool.
		/// </summary>
		static System.Delegate GetSetAllowSwipe_ZHandler() {
			if (cb_setAllowSwipe_SetAllowSwipe_Z_V == null)
				cb_setAllowSwipe_SetAllowSwipe_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetAllowSwipe_Z));
			return cb_setAllowSwipe_SetAllowSwipe_Z_V;
		}

		/// <summary>
		/// Forwards Java's setAllowSwipe to the managed virtual method, so a subclass can intercept
		/// swipe enabling.
		/// </summary>
		static void n_SetAllowSwipe_Z(nint jnienv, nint native__this, bool allowSwipe) {
			var __this = Java.Lang.Object.GetObject<DayViewHorizontalScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowSwipe(allowSwipe);
		}

		/// <summary>
		/// Passes allowSwipe to Java as a JNI boolean (signature Z); there is no return value.
		/// </summary>
		[Register("setAllowSwipe", "(Z)V", "GetSetAllowSwipe_ZHandler")]
		public virtual unsafe void SetAllowSwipe(bool allowSwipe) {
			const string __id = "setAllowSwipe.(Z)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
			__args[0] = new Java.Interop.JniArgumentValue(allowSwipe);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		/// <summary>
		/// Lazily creates the callback for setCurrentTimePosition, which takes a double.
		/// </summary>
		static System.Delegate GetSetCurrentTimePosition_DHandler() {
			if (cb_setCurrentTimePosition_SetCurrentTimePosition_D_V == null)
				cb_setCurrentTimePosition_SetCurrentTimePosition_D_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetCurrentTimePosition_D));
			return cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
		}

		/// <summary>
		/// Routes Java's setCurrentTimePosition into the managed virtual method with the double
		/// received unchanged.
		/// </summary>
		static void n_SetCurrentTimePosition_D(nint jnienv, nint native__this, double rowIndex) {
			var __this = Java.Lang.Object.GetObject<DayViewHorizontalScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentTimePosition(rowIndex);
		}

		/// <summary>
		/// Passes rowIndex as a JNI double (signature D), so a fractional value such as 7.5 reaches
		/// Java without rounding.
		/// </summary>
		[Register("setCurrentTimePosition", "(D)V", "GetSetCurrentTimePosition_DHandler")]
		public virtual unsafe void SetCurrentTimePosition(double rowIndex) {
			const string __id = "setCurrentTimePosition.(D)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
			__args[0] = new Java.Interop.JniArgumentValue(rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		/// <summary>
		/// Lazily creates the callback for setTopRowIndex, sharing the double-argument marshaller
		/// type with SetCurrentTimePosition.
		/// </summary>
		static System.Delegate GetSetTopRowIndex_DHandler() {
			if (cb_setTopRowIndex_SetTopRowIndex_D_V == null)
				cb_setTopRowIndex_SetTopRowIndex_D_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetTopRowIndex_D));
			return cb_setTopRowIndex_SetTopRowIndex_D_V;
		}

		/// <summary>
		/// Routes Java's setTopRowIndex into the managed virtual method, passing the double
		/// unchanged.
		/// </summary>
		static void n_SetTopRowIndex_D(nint jnienv, nint native__this, double rowIndex) {
			var __this = Java.Lang.Object.GetObject<DayViewHorizontalScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTopRowIndex(rowIndex);
		}

		/// <summary>
		/// Passes rowIndex to Java as a double, so a fractional top row index is kept.
		/// </summary>
		[Register("setTopRowIndex", "(D)V", "GetSetTopRowIndex_DHandler")]
		public virtual unsafe void SetTopRowIndex(double rowIndex) {
			const string __id = "setTopRowIndex.(D)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
			__args[0] = new Java.Interop.JniArgumentValue(rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		/// <summary>
		/// Lazily creates the callback for updateContainers, whose marshaller carries one object
		/// reference (the array) and one boolean.
		/// </summary>
		static System.Delegate GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ZHandler() {
			if (cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V == null)
				cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z));
			return cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V;
		}

		/// <summary>
		/// Java-to-managed entry point for updateContainers. It converts the Java array, runs the
		/// managed method, and then writes the elements back.
		/// </summary>
		static void n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z(nint jnienv, nint native__this, nint native_containers, bool updateAllDayArea) {
			var __this = Java.Lang.Object.GetObject<DayViewHorizontalScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed array of peers from the Java array. DoNotTransfer is used because
			// the array reference stays owned by the Java caller.
			var containers = (DayContainerViewInfo[])JNIEnv.GetArray(native_containers, JniHandleOwnership.DoNotTransfer, typeof(DayContainerViewInfo));
			__this.UpdateContainers(containers, updateAllDayArea);
			// Copies the managed elements back into the Java array, so an override that replaces
			// elements is seen by the Java caller. The copy-back is skipped when no managed array
			// was produced.
			if (containers != null)
				JNIEnv.CopyArray(containers, native_containers);
		}

		/// <summary>
		/// Sends an array of day container view infos and the updateAllDayArea flag to Java.
		/// </summary>
		[Register("updateContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Z)V", "GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ZHandler")]
		public virtual unsafe void UpdateContainers(DayContainerViewInfo[] containers, bool updateAllDayArea) {
			const string __id = "updateContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Z)V";
			// Java needs an array of its own, so the managed elements are copied into a new Java
			// array before the call.
			nint native_containers = JNIEnv.NewArray(containers);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
				__args[0] = new Java.Interop.JniArgumentValue(native_containers);
				__args[1] = new Java.Interop.JniArgumentValue(updateAllDayArea);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			} finally {
				// The copy-back and release happen only for a non-null input array. For example,
				// if Java stores a different object in slot 0, containers[0] refers to that object
				// afterwards.
				if (containers != null) {
					JNIEnv.CopyArray(native_containers, containers);
					// Releases the local reference from NewArray. Local references are limited per
					// native frame, so repeated calls without this would accumulate them.
					JNIEnv.DeleteLocalRef(native_containers);
				}
				// Keeps the managed array and its element peers reachable until the copy-back is
				// complete.
				System.GC.KeepAlive(containers);
			}
		}

		/// <summary>
		/// Binds the Java inner class DayViewHorizontalContentPresenter, a ViewGroup. It uses the
		/// same pattern as the outer class: its own peer members, a callback cache, and methods
		/// dispatched by "name.signature".
		/// </summary>
		[Register("com/devexpress/scheduler/views/DayViewHorizontalScrollView$DayViewHorizontalContentPresenter", DoNotGenerateAcw = true)]
		public class DayViewHorizontalContentPresenter : global::Android.Views.ViewGroup {
			/// <summary>
			/// Separate lookup table keyed by the inner class's JNI name with "$". Its methods must
			/// resolve here and not in the outer table, even where a method name is the same in
			/// both.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/scheduler/views/DayViewHorizontalScrollView$DayViewHorizontalContentPresenter", typeof(DayViewHorizontalContentPresenter));

			/// <summary>
			/// Callback caches for this class's overridable members. They are distinct statics from
			/// the outer class's fields of the same names, so each class registers its own
			/// delegates.
			/// </summary>
			static System.Delegate cb_getContainerWidth_GetContainerWidth_I;
			static System.Delegate cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I;
			static System.Delegate cb_getInitialFirstVisibleContainerIndex_GetInitialFirstVisibleContainerIndex_I;
			static System.Delegate cb_getTotalDayContainerCount_GetTotalDayContainerCount_I;
			static System.Delegate cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I;
			static System.Delegate cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
			static System.Delegate cb_calcSnappedContainer_CalcSnappedContainer_I;
			static System.Delegate cb_calcTargetContainer_CalcTargetContainer_I_I;
			static System.Delegate cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V;
			static System.Delegate cb_onLayout_OnLayout_ZIIII_V;
			static System.Delegate cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V;
			static System.Delegate cb_resetLayout_ResetLayout_V;
			static System.Delegate cb_scrolledBy_ScrolledBy_I_V;
			static System.Delegate cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
			static System.Delegate cb_setTopRowIndex_SetTopRowIndex_D_V;
			static System.Delegate cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V;
			static System.Delegate cb_updateDayContainers_UpdateDayContainers_V;

			/// <summary>
			/// JNI class reference of the inner Java class, separate from the outer class's
			/// class_ref.
			/// </summary>
			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java presenter object; the transfer flag decides who owns the
			/// passed reference.
			/// </summary>
			protected DayViewHorizontalContentPresenter(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Creates the Java presenter. A non-static Java inner class constructor takes the
			/// enclosing object first, so __self, the owning scroll view, comes before context and
			/// dayView.
			/// </summary>
			[Register(".ctor", "(Lcom/devexpress/scheduler/views/DayViewHorizontalScrollView;Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V", "")]
			public unsafe DayViewHorizontalContentPresenter(DayViewHorizontalScrollView __self, global::Android.Content.Context context, DayViewBase dayView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// The signature is built at run time from the JNI name of the declaring type, so
				// the first parameter type names the enclosing scroll view class.
				string __id = "(L" + JNIEnv.GetJniName(((object)this).GetType().DeclaringType) + ";Landroid/content/Context;Lcom/devexpress/scheduler/views/DayViewBase;)V";
				if (Handle != IntPtr.Zero)
					return;
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
					// The enclosing scroll view is passed as its handle; null becomes a zero
					// handle.
					__args[0] = new Java.Interop.JniArgumentValue(__self == null ? IntPtr.Zero : ((Java.Lang.Object)__self).Handle);
					__args[1] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
					__args[2] = new Java.Interop.JniArgumentValue(dayView == null ? IntPtr.Zero : ((Java.Lang.Object)dayView).Handle);
					// Allocates an instance of the runtime type's Java counterpart; the handle is
					// stored before the constructor runs, as in the outer class.
					var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
					SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
				} finally {
					// Keeps all three argument peers alive until the Java constructor has finished
					// reading them.
					System.GC.KeepAlive(__self);
					System.GC.KeepAlive(context);
					System.GC.KeepAlive(dayView);
				}
			}

			/// <summary>
			/// Lazily creates the callback that lets Java's getContainerWidth reach a managed
			/// override of ContainerWidth.
			/// </summary>
			static System.Delegate GetGetContainerWidthHandler() {
				if (cb_getContainerWidth_GetContainerWidth_I == null)
					cb_getContainerWidth_GetContainerWidth_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetContainerWidth));
				return cb_getContainerWidth_GetContainerWidth_I;
			}

			/// <summary>
			/// Returns the managed ContainerWidth as a JNI int to the Java caller.
			/// </summary>
			static int n_GetContainerWidth(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ContainerWidth;
			}

			/// <summary>
			/// Read-only property bound to Java getContainerWidth through the Register attribute on
			/// its getter. Each read makes a fresh JNI call, so the value follows the Java object's
			/// current state and is never cached here.
			/// </summary>
			public virtual unsafe int ContainerWidth {
				[Register("getContainerWidth", "()I", "GetGetContainerWidthHandler")]
				get {
					const string __id = "getContainerWidth.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				}
			}

			/// <summary>
			/// Lazily creates the callback for getGlobalFirstVisibleContainerIndex.
			/// </summary>
			static System.Delegate GetGetGlobalFirstVisibleContainerIndexHandler() {
				if (cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I == null)
					cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetGlobalFirstVisibleContainerIndex));
				return cb_getGlobalFirstVisibleContainerIndex_GetGlobalFirstVisibleContainerIndex_I;
			}

			/// <summary>
			/// Returns the managed, possibly overridden, GlobalFirstVisibleContainerIndex to Java.
			/// </summary>
			static int n_GetGlobalFirstVisibleContainerIndex(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GlobalFirstVisibleContainerIndex;
			}

			/// <summary>
			/// Read-only int read from Java on every access through
			/// getGlobalFirstVisibleContainerIndex.
			/// </summary>
			public virtual unsafe int GlobalFirstVisibleContainerIndex {
				[Register("getGlobalFirstVisibleContainerIndex", "()I", "GetGetGlobalFirstVisibleContainerIndexHandler")]
				get {
					const string __id = "getGlobalFirstVisibleContainerIndex.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				}
			}

			/// <summary>
			/// Lazily creates the callback for getInitialFirstVisibleContainerIndex.
			/// </summary>
			static System.Delegate GetGetInitialFirstVisibleContainerIndexHandler() {
				if (cb_getInitialFirstVisibleContainerIndex_GetInitialFirstVisibleContainerIndex_I == null)
					cb_getInitialFirstVisibleContainerIndex_GetInitialFirstVisibleContainerIndex_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetInitialFirstVisibleContainerIndex));
				return cb_getInitialFirstVisibleContainerIndex_GetInitialFirstVisibleContainerIndex_I;
			}

			/// <summary>
			/// Returns the managed InitialFirstVisibleContainerIndex to the Java caller.
			/// </summary>
			static int n_GetInitialFirstVisibleContainerIndex(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.InitialFirstVisibleContainerIndex;
			}

			/// <summary>
			/// Read-only int queried from Java each time through
			/// getInitialFirstVisibleContainerIndex.
			/// </summary>
			public virtual unsafe int InitialFirstVisibleContainerIndex {
				[Register("getInitialFirstVisibleContainerIndex", "()I", "GetGetInitialFirstVisibleContainerIndexHandler")]
				get {
					const string __id = "getInitialFirstVisibleContainerIndex.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				}
			}

			/// <summary>
			/// Lazily creates the callback for getTotalDayContainerCount.
			/// </summary>
			static System.Delegate GetGetTotalDayContainerCountHandler() {
				if (cb_getTotalDayContainerCount_GetTotalDayContainerCount_I == null)
					cb_getTotalDayContainerCount_GetTotalDayContainerCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetTotalDayContainerCount));
				return cb_getTotalDayContainerCount_GetTotalDayContainerCount_I;
			}

			/// <summary>
			/// Returns the managed TotalDayContainerCount to Java.
			/// </summary>
			static int n_GetTotalDayContainerCount(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TotalDayContainerCount;
			}

			/// <summary>
			/// Read-only count queried from Java on every read; no value is stored on the managed
			/// side.
			/// </summary>
			public virtual unsafe int TotalDayContainerCount {
				[Register("getTotalDayContainerCount", "()I", "GetGetTotalDayContainerCountHandler")]
				get {
					const string __id = "getTotalDayContainerCount.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				}
			}

			/// <summary>
			/// Lazily creates the callback for getVisibleDayContainerCount.
			/// </summary>
			static System.Delegate GetGetVisibleDayContainerCountHandler() {
				if (cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I == null)
					cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetVisibleDayContainerCount));
				return cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I;
			}

			/// <summary>
			/// Returns the managed VisibleDayContainerCount to Java.
			/// </summary>
			static int n_GetVisibleDayContainerCount(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VisibleDayContainerCount;
			}

			/// <summary>
			/// Read-only count fetched from Java each time it is read.
			/// </summary>
			public virtual unsafe int VisibleDayContainerCount {
				[Register("getVisibleDayContainerCount", "()I", "GetGetVisibleDayContainerCountHandler")]
				get {
					const string __id = "getVisibleDayContainerCount.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				}
			}

			/// <summary>
			/// Presenter's own callback cache for calcHitInfo, independent of the scroll view's
			/// cache of the same name.
			/// </summary>
			static System.Delegate GetCalcHitInfo_IIHandler() {
				if (cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ == null)
					cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_L(n_CalcHitInfo_II));
				return cb_calcHitInfo_CalcHitInfo_II_Lcom_devexpress_scheduler_views_hittesting_SchedulerHitInfo_;
			}

			/// <summary>
			/// Runs the presenter's virtual CalcHitInfo for Java and returns the result as a new
			/// local reference owned by Java.
			/// </summary>
			static nint n_CalcHitInfo_II(nint jnienv, nint native__this, int x, int y) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.CalcHitInfo(x, y));
			}

			/// <summary>
			/// Asks the Java presenter for hit info at x, y. The returned reference is owned by the
			/// new SchedulerHitInfo wrapper.
			/// </summary>
			[Register("calcHitInfo", "(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;", "GetCalcHitInfo_IIHandler")]
			public virtual unsafe SchedulerHitInfo CalcHitInfo(int x, int y) {
				const string __id = "calcHitInfo.(II)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
				__args[0] = new Java.Interop.JniArgumentValue(x);
				__args[1] = new Java.Interop.JniArgumentValue(y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return Java.Lang.Object.GetObject<SchedulerHitInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lazily creates the no-argument, int-returning callback for calcSnappedContainer.
			/// </summary>
			static System.Delegate GetCalcSnappedContainerHandler() {
				if (cb_calcSnappedContainer_CalcSnappedContainer_I == null)
					cb_calcSnappedContainer_CalcSnappedContainer_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_CalcSnappedContainer));
				return cb_calcSnappedContainer_CalcSnappedContainer_I;
			}

			/// <summary>
			/// Returns the managed CalcSnappedContainer result to Java.
			/// </summary>
			static int n_CalcSnappedContainer(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CalcSnappedContainer();
			}

			/// <summary>
			/// Returns the int computed by Java calcSnappedContainer; nothing is cached, so each
			/// call recomputes it on the Java side.
			/// </summary>
			[Register("calcSnappedContainer", "()I", "GetCalcSnappedContainerHandler")]
			public virtual unsafe int CalcSnappedContainer() {
				const string __id = "calcSnappedContainer.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
			}

			/// <summary>
			/// Lazily creates the int-to-int callback for calcTargetContainer.
			/// </summary>
			static System.Delegate GetCalcTargetContainer_IHandler() {
				if (cb_calcTargetContainer_CalcTargetContainer_I_I == null)
					cb_calcTargetContainer_CalcTargetContainer_I_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_CalcTargetContainer_I));
				return cb_calcTargetContainer_CalcTargetContainer_I_I;
			}

			/// <summary>
			/// Passes originalDelta to the managed virtual CalcTargetContainer and returns its int
			/// to Java.
			/// </summary>
			static int n_CalcTargetContainer_I(nint jnienv, nint native__this, int originalDelta) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CalcTargetContainer(originalDelta);
			}

			/// <summary>
			/// Sends originalDelta to Java calcTargetContainer and returns the int result
			/// unchanged.
			/// </summary>
			[Register("calcTargetContainer", "(I)I", "GetCalcTargetContainer_IHandler")]
			public virtual unsafe int CalcTargetContainer(int originalDelta) {
				const string __id = "calcTargetContainer.(I)I";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(originalDelta);
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
			}

			/// <summary>
			/// Lazily creates the callback for correctFixedElementPositions.
			/// </summary>
			static System.Delegate GetCorrectFixedElementPositions_IHandler() {
				if (cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V == null)
					cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_CorrectFixedElementPositions_I));
				return cb_correctFixedElementPositions_CorrectFixedElementPositions_I_V;
			}

			/// <summary>
			/// Forwards the scrollX value from Java into the managed virtual method.
			/// </summary>
			static void n_CorrectFixedElementPositions_I(nint jnienv, nint native__this, int scrollX) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CorrectFixedElementPositions(scrollX);
			}

			/// <summary>
			/// Passes scrollX to Java correctFixedElementPositions as a JNI int; there is no return
			/// value.
			/// </summary>
			[Register("correctFixedElementPositions", "(I)V", "GetCorrectFixedElementPositions_IHandler")]
			public virtual unsafe void CorrectFixedElementPositions(int scrollX) {
				const string __id = "correctFixedElementPositions.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(scrollX);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}

			/// <summary>
			/// Lazily creates the callback that lets Java layout passes reach a managed override of
			/// OnLayout.
			/// </summary>
			static System.Delegate GetOnLayout_ZIIIIHandler() {
				if (cb_onLayout_OnLayout_ZIIII_V == null)
					cb_onLayout_OnLayout_ZIIII_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZIIII_V(n_OnLayout_ZIIII));
				return cb_onLayout_OnLayout_ZIIII_V;
			}

			/// <summary>
			/// Entry point Java uses during layout. It passes changed and the four edges to the
			/// managed OnLayout, which may be overridden further.
			/// </summary>
			static void n_OnLayout_ZIIII(nint jnienv, nint native__this, bool changed, int l, int t, int r, int b) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLayout(changed, l, t, r, b);
			}

			/// <summary>
			/// Overrides ViewGroup.OnLayout so that a managed call runs the Java onLayout.
			/// Arguments must keep the (ZIIII) order: changed, then left, top, right and bottom.
			/// </summary>
			[Register("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
			protected override unsafe void OnLayout(bool changed, int l, int t, int r, int b) {
				const string __id = "onLayout.(ZIIII)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[5];
				__args[0] = new Java.Interop.JniArgumentValue(changed);
				__args[1] = new Java.Interop.JniArgumentValue(l);
				__args[2] = new Java.Interop.JniArgumentValue(t);
				__args[3] = new Java.Interop.JniArgumentValue(r);
				__args[4] = new Java.Interop.JniArgumentValue(b);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}

			/// <summary>
			/// Lazily creates the callback for resetFirstVisibleContainerIndex.
			/// </summary>
			static System.Delegate GetResetFirstVisibleContainerIndexHandler() {
				if (cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V == null)
					cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ResetFirstVisibleContainerIndex));
				return cb_resetFirstVisibleContainerIndex_ResetFirstVisibleContainerIndex_V;
			}

			/// <summary>
			/// Routes Java's resetFirstVisibleContainerIndex into the managed virtual method.
			/// </summary>
			static void n_ResetFirstVisibleContainerIndex(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResetFirstVisibleContainerIndex();
			}

			/// <summary>
			/// Runs Java resetFirstVisibleContainerIndex with no arguments.
			/// </summary>
			[Register("resetFirstVisibleContainerIndex", "()V", "GetResetFirstVisibleContainerIndexHandler")]
			public virtual unsafe void ResetFirstVisibleContainerIndex() {
				const string __id = "resetFirstVisibleContainerIndex.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}

			/// <summary>
			/// Presenter's own resetLayout callback cache, kept apart from the scroll view's cache.
			/// </summary>
			static System.Delegate GetResetLayoutHandler() {
				if (cb_resetLayout_ResetLayout_V == null)
					cb_resetLayout_ResetLayout_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ResetLayout));
				return cb_resetLayout_ResetLayout_V;
			}

			/// <summary>
			/// Routes Java resetLayout on a presenter into the managed virtual ResetLayout.
			/// </summary>
			static void n_ResetLayout(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResetLayout();
			}

			/// <summary>
			/// Runs the presenter's Java resetLayout; this is separate from the scroll view's
			/// ResetLayout.
			/// </summary>
			[Register("resetLayout", "()V", "GetResetLayoutHandler")]
			public virtual unsafe void ResetLayout() {
				const string __id = "resetLayout.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}

			/// <summary>
			/// Lazily creates the callback for scrolledBy, which takes a single int.
			/// </summary>
			static System.Delegate GetScrolledBy_IHandler() {
				if (cb_scrolledBy_ScrolledBy_I_V == null)
					cb_scrolledBy_ScrolledBy_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_ScrolledBy_I));
				return cb_scrolledBy_ScrolledBy_I_V;
			}

			/// <summary>
			/// Passes the scroll delta from Java into the managed virtual ScrolledBy.
			/// </summary>
			static void n_ScrolledBy_I(nint jnienv, nint native__this, int delta) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ScrolledBy(delta);
			}

			/// <summary>
			/// Sends delta to Java scrolledBy as a JNI int; a negative value is passed through
			/// unchanged.
			/// </summary>
			[Register("scrolledBy", "(I)V", "GetScrolledBy_IHandler")]
			public virtual unsafe void ScrolledBy(int delta) {
				const string __id = "scrolledBy.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(delta);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}

			/// <summary>
			/// Presenter's callback cache for setCurrentTimePosition, separate from the outer
			/// class's cache.
			/// </summary>
			static System.Delegate GetSetCurrentTimePosition_DHandler() {
				if (cb_setCurrentTimePosition_SetCurrentTimePosition_D_V == null)
					cb_setCurrentTimePosition_SetCurrentTimePosition_D_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetCurrentTimePosition_D));
				return cb_setCurrentTimePosition_SetCurrentTimePosition_D_V;
			}

			/// <summary>
			/// Forwards the double from Java to the presenter's managed SetCurrentTimePosition.
			/// </summary>
			static void n_SetCurrentTimePosition_D(nint jnienv, nint native__this, double rowIndex) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCurrentTimePosition(rowIndex);
			}

			/// <summary>
			/// Passes rowIndex to the presenter's Java setCurrentTimePosition as a double, so
			/// fractions are kept.
			/// </summary>
			[Register("setCurrentTimePosition", "(D)V", "GetSetCurrentTimePosition_DHandler")]
			public virtual unsafe void SetCurrentTimePosition(double rowIndex) {
				const string __id = "setCurrentTimePosition.(D)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}

			/// <summary>
			/// Presenter's callback cache for setTopRowIndex.
			/// </summary>
			static System.Delegate GetSetTopRowIndex_DHandler() {
				if (cb_setTopRowIndex_SetTopRowIndex_D_V == null)
					cb_setTopRowIndex_SetTopRowIndex_D_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPD_V(n_SetTopRowIndex_D));
				return cb_setTopRowIndex_SetTopRowIndex_D_V;
			}

			/// <summary>
			/// Forwards the double from Java to the presenter's managed SetTopRowIndex.
			/// </summary>
			static void n_SetTopRowIndex_D(nint jnienv, nint native__this, double rowIndex) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTopRowIndex(rowIndex);
			}

			/// <summary>
			/// Passes rowIndex to the presenter's Java setTopRowIndex as a double.
			/// </summary>
			[Register("setTopRowIndex", "(D)V", "GetSetTopRowIndex_DHandler")]
			public virtual unsafe void SetTopRowIndex(double rowIndex) {
				const string __id = "setTopRowIndex.(D)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}

			/// <summary>
			/// Presenter's callback cache for updateContainers, using the same object-plus-boolean
			/// marshaller as the outer class.
			/// </summary>
			static System.Delegate GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ZHandler() {
				if (cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V == null)
					cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z));
				return cb_updateContainers_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z_V;
			}

			/// <summary>
			/// Converts the incoming Java array to managed peers, runs the virtual
			/// UpdateContainers, and copies any element changes back into the Java array.
			/// </summary>
			static void n_UpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Z(nint jnienv, nint native__this, nint native_containers, bool updateAllDayArea) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var containers = (DayContainerViewInfo[])JNIEnv.GetArray(native_containers, JniHandleOwnership.DoNotTransfer, typeof(DayContainerViewInfo));
				__this.UpdateContainers(containers, updateAllDayArea);
				if (containers != null)
					JNIEnv.CopyArray(containers, native_containers);
			}

			/// <summary>
			/// Copies containers into a new Java array, calls the presenter's Java
			/// updateContainers, then copies elements back into containers and releases the local
			/// reference, but only when containers is non-null.
			/// </summary>
			[Register("updateContainers", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Z)V", "GetUpdateContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ZHandler")]
			public virtual unsafe void UpdateContainers(DayContainerViewInfo[] containers, bool updateAllDayArea) {
				const string __id = "updateContainers.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;Z)V";
				nint native_containers = JNIEnv.NewArray(containers);
				try {
					Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
					__args[0] = new Java.Interop.JniArgumentValue(native_containers);
					__args[1] = new Java.Interop.JniArgumentValue(updateAllDayArea);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				} finally {
					if (containers != null) {
						JNIEnv.CopyArray(native_containers, containers);
						JNIEnv.DeleteLocalRef(native_containers);
					}
					System.GC.KeepAlive(containers);
				}
			}

			/// <summary>
			/// Lazily creates the no-argument callback for updateDayContainers.
			/// </summary>
			static System.Delegate GetUpdateDayContainersHandler() {
				if (cb_updateDayContainers_UpdateDayContainers_V == null)
					cb_updateDayContainers_UpdateDayContainers_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UpdateDayContainers));
				return cb_updateDayContainers_UpdateDayContainers_V;
			}

			/// <summary>
			/// Routes Java updateDayContainers to the managed virtual method.
			/// </summary>
			static void n_UpdateDayContainers(nint jnienv, nint native__this) {
				var __this = Java.Lang.Object.GetObject<DayViewHorizontalContentPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UpdateDayContainers();
			}

			/// <summary>
			/// Runs Java updateDayContainers, which, unlike UpdateContainers, takes no array and
			/// needs no copy-back.
			/// </summary>
			[Register("updateDayContainers", "()V", "GetUpdateDayContainersHandler")]
			public virtual unsafe void UpdateDayContainers() {
				const string __id = "updateDayContainers.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
		}
	}
}

/*
 * Exposes a Java day-view layout object to .NET as a managed peer, and lets Java call back into
 * .NET when a managed subclass overrides its members. Outbound, each property or method looks up
 * the Java method through the shared `_members` table, using a name-plus-JNI-signature string. It
 * packs arguments into a stack buffer, invokes the method virtually and wraps the returned local
 * reference. Inbound, the runtime asks the handler method named in each `Register` attribute for a
 * cached delegate to a static `n_*` callback. That callback finds the managed instance for the
 * Java `this`, calls the virtual .NET member and converts the result back to a JNI value. Object
 * and array results pass through `GetObject`, `GetArray` or `NewArray`, which decide who owns each
 * local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/views/DayViewInfoBase", DoNotGenerateAcw=true)]
	public class DayViewInfoBase : SchedulerViewInfoBase {

		/// <summary>
		/// The value is held by the Java object, not cached here, so every read or write crosses
		/// JNI. A managed override is reached from Java through the handler named in `Register`.
		/// </summary>
		public virtual unsafe int AllDayAppointmentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getAllDayAppointmentHeight' and count(parameter)=0]"
			[Register ("getAllDayAppointmentHeight", "()I", "GetGetAllDayAppointmentHeightHandler")]
			get {
				// Key into `_members`: the Java method name followed by its JNI signature, `()I`
				// meaning no parameters and an int result. If it does not match the Java method
				// exactly, the method lookup fails when the property is first used.
				const string __id = "getAllDayAppointmentHeight.()I";
				// Passes no argument buffer because the signature takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setAllDayAppointmentHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAllDayAppointmentHeight", "(I)V", "GetSetAllDayAppointmentHeight_IHandler")]
			set {
				// `(I)V` is one int parameter with a void result, which must agree with the single
				// slot allocated below.
				const string __id = "setAllDayAppointmentHeight.(I)V";
				// The argument buffer is on the stack, so it needs no heap allocation or pinning
				// and lives until the Java call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Signature letter `F` maps this property to a Java float, so reads use the
		/// single-precision invoke and writes pack a float argument.
		/// </summary>
		public virtual unsafe float MaxAllDayAppointmentRowCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getMaxAllDayAppointmentRowCount' and count(parameter)=0]"
			[Register ("getMaxAllDayAppointmentRowCount", "()F", "GetGetMaxAllDayAppointmentRowCountHandler")]
			get {
				// `()F` selects the Java getter returning a float; using the `I` form here would
				// not resolve the method.
				const string __id = "getMaxAllDayAppointmentRowCount.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setMaxAllDayAppointmentRowCount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxAllDayAppointmentRowCount", "(F)V", "GetSetMaxAllDayAppointmentRowCount_FHandler")]
			set {
				// The setter passes the float unchanged; the Java side decides what range or
				// rounding applies.
				const string __id = "setMaxAllDayAppointmentRowCount.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// An int getter and setter pair with the same forwarding pattern as
		/// `AllDayAppointmentHeight`, keyed on `getMinTimeCellHeight` and `setMinTimeCellHeight`.
		/// </summary>
		public virtual unsafe int MinTimeCellHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getMinTimeCellHeight' and count(parameter)=0]"
			[Register ("getMinTimeCellHeight", "()I", "GetGetMinTimeCellHeightHandler")]
			get {
				const string __id = "getMinTimeCellHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setMinTimeCellHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinTimeCellHeight", "(I)V", "GetSetMinTimeCellHeight_IHandler")]
			set {
				const string __id = "setMinTimeCellHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// JNI signature letter `Z` is a Java boolean, which the invoke helpers convert to and from
		/// .NET `bool`.
		/// </summary>
		public virtual unsafe bool SnapToPageScrolling {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getSnapToPageScrolling' and count(parameter)=0]"
			[Register ("getSnapToPageScrolling", "()Z", "GetGetSnapToPageScrollingHandler")]
			get {
				const string __id = "getSnapToPageScrolling.()Z";
				// The boolean-returning invoke variant is required here; the result is converted
				// from the JNI boolean byte.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setSnapToPageScrolling' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSnapToPageScrolling", "(Z)V", "GetSetSnapToPageScrolling_ZHandler")]
			set {
				const string __id = "setSnapToPageScrolling.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `JniArgumentValue(bool)` stores the JNI boolean form expected by the `(Z)V`
				// setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// An object-valued property whose Java type is given in the `L...;` part of each signature
		/// string.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo TimeIndicatorViewInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getTimeIndicatorViewInfo' and count(parameter)=0]"
			[Register ("getTimeIndicatorViewInfo", "()Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;", "GetGetTimeIndicatorViewInfoHandler")]
			get {
				const string __id = "getTimeIndicatorViewInfo.()Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;";
				// The call returns a JNI local reference; `TransferLocalRef` hands it to
				// `GetObject`, which takes ownership of it and returns the managed wrapper for
				// that Java object.
				return GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setTimeIndicatorViewInfo' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.TimeIndicatorViewInfo']]"
			[Register ("setTimeIndicatorViewInfo", "(Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;)V", "GetSetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_Handler")]
			set {
				const string __id = "setTimeIndicatorViewInfo.(Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;)V";
				// The `try`/`finally` exists only to keep `value` alive across the call; there is
				// no reference to release because the argument is the wrapper's own handle.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null managed value becomes `IntPtr.Zero`, which Java receives as null;
					// otherwise the wrapper's existing handle is passed as is.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call has returned, so the garbage
					// collector cannot finalize it and release the handle that is still on the
					// argument list.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the same pattern as `TimeIndicatorViewInfo`, but for the time-ruler object; the
		/// managed property name differs from the Java type name.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo TimeRuler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getTimeRuler' and count(parameter)=0]"
			[Register ("getTimeRuler", "()Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;", "GetGetTimeRulerHandler")]
			get {
				const string __id = "getTimeRuler.()Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;";
				// As with the time indicator getter, `TransferLocalRef` gives the returned local
				// reference to the wrapper so it is not leaked.
				return GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setTimeRuler' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.timeruler.TimeRulerViewInfo']]"
			[Register ("setTimeRuler", "(Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;)V", "GetSetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Handler")]
			set {
				const string __id = "setTimeRuler.(Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a Java null reference; any non-null value is passed through its
					// `Java.Lang.Object` handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the argument wrapper alive until `InvokeVirtualVoidMethod` completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only here because only the Java getter is bound; the width can change only through
		/// the Java object.
		/// </summary>
		public virtual unsafe int TimeRulerWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getTimeRulerWidth' and count(parameter)=0]"
			[Register ("getTimeRulerWidth", "()I", "GetGetTimeRulerWidthHandler")]
			get {
				const string __id = "getTimeRulerWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// A read-only Java int getter; the count is computed or held on the Java side and is read
		/// fresh on each access.
		/// </summary>
		public virtual unsafe int TotalDayContainerCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getTotalDayContainerCount' and count(parameter)=0]"
			[Register ("getTotalDayContainerCount", "()I", "GetGetTotalDayContainerCountHandler")]
			get {
				const string __id = "getTotalDayContainerCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Read-only, like `TotalDayContainerCount`, but bound to the Java method for the visible
		/// count.
		/// </summary>
		public virtual unsafe int VisibleDayContainerCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getVisibleDayContainerCount' and count(parameter)=0]"
			[Register ("getVisibleDayContainerCount", "()I", "GetGetVisibleDayContainerCountHandler")]
			get {
				const string __id = "getVisibleDayContainerCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		/// <summary>
		/// Used when .NET must wrap an already existing Java instance; `transfer` tells the base
		/// whether it takes over, copies or leaves the incoming reference.
		/// </summary>
		protected DayViewInfoBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/constructor[@name='DayViewInfoBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DayViewInfoBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already bound a Java object, no second one is created,
			// so a managed instance is never paired with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Construction is split into two calls so the managed peer is registered between
			// allocation and the Java constructor running.
			try {
				// Passing `this.GetType()` makes a managed subclass allocate its own registered
				// Java type instead of the base Java class; `()V` selects the no-argument
				// constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is bound before the Java constructor runs, so any callback made from
				// that constructor can already resolve this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, using the
				// same `()V` signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET callback; it stays null until the runtime first
		/// requests the handler.
		/// </summary>
		static Delegate? cb_getAllDayAppointmentHeight_GetAllDayAppointmentHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of the `AllDayAppointmentHeight` getter; the runtime
		/// calls it while registering native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAllDayAppointmentHeightHandler ()
		{
			// Creates the delegate lazily on first use, so types that never override this member
			// do not pay for it. `JNINativeWrapper` wraps the callback so that managed exceptions
			// are handled at the JNI boundary.
			if (cb_getAllDayAppointmentHeight_GetAllDayAppointmentHeight_I == null)
				cb_getAllDayAppointmentHeight_GetAllDayAppointmentHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAllDayAppointmentHeight);
			return cb_getAllDayAppointmentHeight_GetAllDayAppointmentHeight_I;
		}

		/// <summary>
		/// Entry point when Java calls `getAllDayAppointmentHeight` on an object backed by a
		/// managed subclass.
		/// </summary>
		static int n_GetAllDayAppointmentHeight (IntPtr jnienv, IntPtr native__this)
		{
			// The `this` reference belongs to the JNI caller, so `DoNotTransfer` borrows it; the
			// `!` asserts that a peer exists for it.
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed override supplies the value that Java receives.
			return __this.AllDayAppointmentHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setAllDayAppointmentHeight_SetAllDayAppointmentHeight_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setter callback delegate, typed with `_JniMarshal_PPI_V`: env, this and one
		/// int, returning nothing.
		/// </summary>
		static Delegate GetSetAllDayAppointmentHeight_IHandler ()
		{
			if (cb_setAllDayAppointmentHeight_SetAllDayAppointmentHeight_I_V == null)
				cb_setAllDayAppointmentHeight_SetAllDayAppointmentHeight_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAllDayAppointmentHeight_I);
			return cb_setAllDayAppointmentHeight_SetAllDayAppointmentHeight_I_V;
		}

		/// <summary>
		/// Receives the raw int from Java and stores it through the managed setter, which can be
		/// overridden.
		/// </summary>
		static void n_SetAllDayAppointmentHeight_I (IntPtr jnienv, IntPtr native__this, int allDayAppointmentHeight)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllDayAppointmentHeight = allDayAppointmentHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_getMaxAllDayAppointmentRowCount_GetMaxAllDayAppointmentRowCount_F;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the float getter callback, created once and then reused from
		/// the field above.
		/// </summary>
		static Delegate GetGetMaxAllDayAppointmentRowCountHandler ()
		{
			if (cb_getMaxAllDayAppointmentRowCount_GetMaxAllDayAppointmentRowCount_F == null)
				cb_getMaxAllDayAppointmentRowCount_GetMaxAllDayAppointmentRowCount_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxAllDayAppointmentRowCount);
			return cb_getMaxAllDayAppointmentRowCount_GetMaxAllDayAppointmentRowCount_F;
		}

		/// <summary>
		/// Returns a float to Java by reading the virtual managed property.
		/// </summary>
		static float n_GetMaxAllDayAppointmentRowCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxAllDayAppointmentRowCount;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaxAllDayAppointmentRowCount_SetMaxAllDayAppointmentRowCount_F_V;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the float setter callback.
		/// </summary>
		static Delegate GetSetMaxAllDayAppointmentRowCount_FHandler ()
		{
			if (cb_setMaxAllDayAppointmentRowCount_SetMaxAllDayAppointmentRowCount_F_V == null)
				cb_setMaxAllDayAppointmentRowCount_SetMaxAllDayAppointmentRowCount_F_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxAllDayAppointmentRowCount_F);
			return cb_setMaxAllDayAppointmentRowCount_SetMaxAllDayAppointmentRowCount_F_V;
		}

		/// <summary>
		/// Forwards the float received from Java to the managed setter without conversion.
		/// </summary>
		static void n_SetMaxAllDayAppointmentRowCount_F (IntPtr jnienv, IntPtr native__this, float maxAllDayAppointmentRowCount)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxAllDayAppointmentRowCount = maxAllDayAppointmentRowCount;
		}
#pragma warning restore 0169

		static Delegate? cb_getMinTimeCellHeight_GetMinTimeCellHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getter delegate for `MinTimeCellHeight`, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetGetMinTimeCellHeightHandler ()
		{
			if (cb_getMinTimeCellHeight_GetMinTimeCellHeight_I == null)
				cb_getMinTimeCellHeight_GetMinTimeCellHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinTimeCellHeight);
			return cb_getMinTimeCellHeight_GetMinTimeCellHeight_I;
		}

		/// <summary>
		/// Java-side calls to `getMinTimeCellHeight` land here and read the managed property.
		/// </summary>
		static int n_GetMinTimeCellHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinTimeCellHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setMinTimeCellHeight_SetMinTimeCellHeight_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setter delegate for `MinTimeCellHeight`, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetSetMinTimeCellHeight_IHandler ()
		{
			if (cb_setMinTimeCellHeight_SetMinTimeCellHeight_I_V == null)
				cb_setMinTimeCellHeight_SetMinTimeCellHeight_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinTimeCellHeight_I);
			return cb_setMinTimeCellHeight_SetMinTimeCellHeight_I_V;
		}

		/// <summary>
		/// Applies the int Java passed in through the overridable managed setter.
		/// </summary>
		static void n_SetMinTimeCellHeight_I (IntPtr jnienv, IntPtr native__this, int minTimeCellHeight)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinTimeCellHeight = minTimeCellHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_getSnapToPageScrolling_GetSnapToPageScrolling_Z;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the boolean getter, typed with `_JniMarshal_PP_Z`, where `Z` denotes the
		/// boolean result.
		/// </summary>
		static Delegate GetGetSnapToPageScrollingHandler ()
		{
			if (cb_getSnapToPageScrolling_GetSnapToPageScrolling_Z == null)
				cb_getSnapToPageScrolling_GetSnapToPageScrolling_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSnapToPageScrolling);
			return cb_getSnapToPageScrolling_GetSnapToPageScrolling_Z;
		}

		/// <summary>
		/// Converts the managed `bool` back to a JNI boolean for the Java caller.
		/// </summary>
		static bool n_GetSnapToPageScrolling (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SnapToPageScrolling;
		}
#pragma warning restore 0169

		static Delegate? cb_setSnapToPageScrolling_SetSnapToPageScrolling_Z_V;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the boolean setter, with the argument type in `_JniMarshal_PPZ_V`.
		/// </summary>
		static Delegate GetSetSnapToPageScrolling_ZHandler ()
		{
			if (cb_setSnapToPageScrolling_SetSnapToPageScrolling_Z_V == null)
				cb_setSnapToPageScrolling_SetSnapToPageScrolling_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSnapToPageScrolling_Z);
			return cb_setSnapToPageScrolling_SetSnapToPageScrolling_Z_V;
		}

		/// <summary>
		/// Passes the incoming boolean straight to the managed setter.
		/// </summary>
		static void n_SetSnapToPageScrolling_Z (IntPtr jnienv, IntPtr native__this, bool snapToPageScrolling)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SnapToPageScrolling = snapToPageScrolling;
		}
#pragma warning restore 0169

		static Delegate? cb_getTimeIndicatorViewInfo_GetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the object getter delegate; `_L` in the marshal type means the result is a
		/// reference returned as `IntPtr`.
		/// </summary>
		static Delegate GetGetTimeIndicatorViewInfoHandler ()
		{
			if (cb_getTimeIndicatorViewInfo_GetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_ == null)
				cb_getTimeIndicatorViewInfo_GetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeIndicatorViewInfo);
			return cb_getTimeIndicatorViewInfo_GetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_;
		}

		/// <summary>
		/// Returns a reference to Java instead of a managed object, so the wrapper must be turned
		/// back into a JNI handle.
		/// </summary>
		static IntPtr n_GetTimeIndicatorViewInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` creates a fresh local reference for the result, which the Java
			// caller then owns; the wrapper keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__this.TimeIndicatorViewInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setTimeIndicatorViewInfo_SetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo__V;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the object setter callback: env, this and one reference argument.
		/// </summary>
		static Delegate GetSetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_Handler ()
		{
			if (cb_setTimeIndicatorViewInfo_SetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo__V == null)
				cb_setTimeIndicatorViewInfo_SetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_);
			return cb_setTimeIndicatorViewInfo_SetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo__V;
		}

		/// <summary>
		/// Java passes a borrowed reference to the new time indicator, which is wrapped and
		/// forwarded to the managed setter.
		/// </summary>
		static void n_SetTimeIndicatorViewInfo_Lcom_devexpress_scheduler_viewInfos_TimeIndicatorViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeIndicatorViewInfo)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the argument reference with `DoNotTransfer`; the result is nullable because
			// Java may pass null.
			global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo? timeIndicatorViewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo> (native_timeIndicatorViewInfo, JniHandleOwnership.DoNotTransfer);
			// The `!` only silences the nullable warning; the setter receives whatever was
			// resolved.
			__this.TimeIndicatorViewInfo = timeIndicatorViewInfo!;
		}
#pragma warning restore 0169

		static Delegate? cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the time-ruler getter callback.
		/// </summary>
		static Delegate GetGetTimeRulerHandler ()
		{
			if (cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_ == null)
				cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeRuler);
			return cb_getTimeRuler_GetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_;
		}

		/// <summary>
		/// Resolves the managed instance and returns its `TimeRuler` as a new local reference.
		/// </summary>
		static IntPtr n_GetTimeRuler (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives the Java caller a new local reference to the ruler wrapper's object.
			return JNIEnv.ToLocalJniHandle (__this.TimeRuler);
		}
#pragma warning restore 0169

		static Delegate? cb_setTimeRuler_SetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo__V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the time-ruler setter callback.
		/// </summary>
		static Delegate GetSetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_Handler ()
		{
			if (cb_setTimeRuler_SetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo__V == null)
				cb_setTimeRuler_SetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_);
			return cb_setTimeRuler_SetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo__V;
		}

		/// <summary>
		/// Borrows the incoming ruler reference and passes it through the virtual `TimeRuler`
		/// setter.
		/// </summary>
		static void n_SetTimeRuler_Lcom_devexpress_scheduler_viewInfos_timeruler_TimeRulerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeRulerViewInfo)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo? timeRulerViewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (native_timeRulerViewInfo, JniHandleOwnership.DoNotTransfer);
			__this.TimeRuler = timeRulerViewInfo!;
		}
#pragma warning restore 0169

		static Delegate? cb_getTimeRulerWidth_GetTimeRulerWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Getter-only callback delegate; no setter counterpart exists because the property has no
		/// setter.
		/// </summary>
		static Delegate GetGetTimeRulerWidthHandler ()
		{
			if (cb_getTimeRulerWidth_GetTimeRulerWidth_I == null)
				cb_getTimeRulerWidth_GetTimeRulerWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeRulerWidth);
			return cb_getTimeRulerWidth_GetTimeRulerWidth_I;
		}

		/// <summary>
		/// Serves Java calls to `getTimeRulerWidth` from the managed property.
		/// </summary>
		static int n_GetTimeRulerWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeRulerWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_getTotalDayContainerCount_GetTotalDayContainerCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the total-count getter callback.
		/// </summary>
		static Delegate GetGetTotalDayContainerCountHandler ()
		{
			if (cb_getTotalDayContainerCount_GetTotalDayContainerCount_I == null)
				cb_getTotalDayContainerCount_GetTotalDayContainerCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalDayContainerCount);
			return cb_getTotalDayContainerCount_GetTotalDayContainerCount_I;
		}

		/// <summary>
		/// Returns the managed `TotalDayContainerCount` to Java.
		/// </summary>
		static int n_GetTotalDayContainerCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalDayContainerCount;
		}
#pragma warning restore 0169

		static Delegate? cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the visible-count getter callback.
		/// </summary>
		static Delegate GetGetVisibleDayContainerCountHandler ()
		{
			if (cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I == null)
				cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVisibleDayContainerCount);
			return cb_getVisibleDayContainerCount_GetVisibleDayContainerCount_I;
		}

		/// <summary>
		/// Returns the managed `VisibleDayContainerCount` to Java.
		/// </summary>
		static int n_GetVisibleDayContainerCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VisibleDayContainerCount;
		}
#pragma warning restore 0169

		static Delegate? cb_getAllDayContainers_GetAllDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the array-returning `getAllDayContainers`; the array travels as a single
		/// reference.
		/// </summary>
		static Delegate GetGetAllDayContainersHandler ()
		{
			if (cb_getAllDayContainers_GetAllDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ == null)
				cb_getAllDayContainers_GetAllDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllDayContainers);
			return cb_getAllDayContainers_GetAllDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
		}

		/// <summary>
		/// Builds the array that Java expects from the managed method's result.
		/// </summary>
		static IntPtr n_GetAllDayContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `NewArray` creates a new Java array holding the elements of the managed array and
			// returns its local reference to the caller.
			return JNIEnv.NewArray (__this.GetAllDayContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getAllDayContainers' and count(parameter)=0]"
		[Register ("getAllDayContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", "GetGetAllDayContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] GetAllDayContainers ()
		{
			const string __id = "getAllDayContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;";
			// Converts the returned Java array into a .NET array of container wrappers;
			// `TransferLocalRef` lets `GetArray` release the array reference. The cast is needed
			// because `GetArray` returns a general `Array`.
			return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
		}

		static Delegate? cb_getVisibleDayContainers_GetVisibleDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the visible-containers getter callback.
		/// </summary>
		static Delegate GetGetVisibleDayContainersHandler ()
		{
			if (cb_getVisibleDayContainers_GetVisibleDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ == null)
				cb_getVisibleDayContainers_GetVisibleDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisibleDayContainers);
			return cb_getVisibleDayContainers_GetVisibleDayContainers_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
		}

		/// <summary>
		/// Mirrors `n_GetAllDayContainers`, but for the visible subset.
		/// </summary>
		static IntPtr n_GetVisibleDayContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetVisibleDayContainers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='getVisibleDayContainers' and count(parameter)=0]"
		[Register ("getVisibleDayContainers", "()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", "GetGetVisibleDayContainersHandler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] GetVisibleDayContainers ()
		{
			const string __id = "getVisibleDayContainers.()[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;";
			// As with `GetAllDayContainers`, this converts the Java array into a managed array and
			// releases the returned reference.
			return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
		}

		static Delegate? cb_requestDayContainers_RequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase__Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_;
#pragma warning disable 0169
		static Delegate GetRequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase_Handler ()
		{
			// The `_JniMarshal_PPIL_L` shape reads as env, this, an int and a reference in, with a
			// reference out.
			if (cb_requestDayContainers_RequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase__Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_ == null)
				cb_requestDayContainers_RequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase__Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase_);
			return cb_requestDayContainers_RequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase__Lcom_devexpress_scheduler_viewInfos_containers_DayRequestedContainers_;
		}

		/// <summary>
		/// Java supplies the int `delta` and a borrowed view reference; both are forwarded
		/// unchanged to the managed method.
		/// </summary>
		static IntPtr n_RequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase_ (IntPtr jnienv, IntPtr native__this, int delta, IntPtr native_dayViewBase)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Views.DayViewBase? dayViewBase = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (native_dayViewBase, JniHandleOwnership.DoNotTransfer);
			// The result may be null, as the nullable return type allows, and is returned as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.RequestDayContainers (delta, dayViewBase!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='requestDayContainers' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.views.DayViewBase']]"
		[Register ("requestDayContainers", "(ILcom/devexpress/scheduler/views/DayViewBase;)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;", "GetRequestDayContainers_ILcom_devexpress_scheduler_views_DayViewBase_Handler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers? RequestDayContainers (int delta, global::DevExpress.Android.Scheduler.Views.DayViewBase dayViewBase)
		{
			// The signature takes an int and a view and returns a requested-containers object.
			const string __id = "requestDayContainers.(ILcom/devexpress/scheduler/views/DayViewBase;)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (delta);
				// `delta` is passed by value; a null view becomes a Java null.
				__args [1] = new JniArgumentValue ((dayViewBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dayViewBase).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result reference, with `TransferLocalRef` handing its ownership to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper alive until the Java call has consumed its handle.
				global::System.GC.KeepAlive (dayViewBase);
			}
		}

		static Delegate? cb_setDayContainers_SetDayContainers_Ljava_util_ArrayList__V;
#pragma warning disable 0169
		static Delegate GetSetDayContainers_Ljava_util_ArrayList_Handler ()
		{
			// Caches the delegate for the list-setter callback.
			if (cb_setDayContainers_SetDayContainers_Ljava_util_ArrayList__V == null)
				cb_setDayContainers_SetDayContainers_Ljava_util_ArrayList__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDayContainers_Ljava_util_ArrayList_);
			return cb_setDayContainers_SetDayContainers_Ljava_util_ArrayList__V;
		}

		static void n_SetDayContainers_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayContainers)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the incoming Java `ArrayList` to .NET as an `IList` of container wrappers,
			// borrowing the reference rather than taking it.
			IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>? dayContainers = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>.FromJniHandle (native_dayContainers, JniHandleOwnership.DoNotTransfer);
			// The managed method receives the list view of the Java collection; a null argument
			// passes through under the `!` assertion.
			__this.SetDayContainers (dayContainers!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='setDayContainers' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setDayContainers", "(Ljava/util/ArrayList;)V", "GetSetDayContainers_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetDayContainers (System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> dayContainers)
		{
			// The Java parameter type is the concrete `java.util.ArrayList`, so the managed list
			// must be converted into one.
			const string __id = "setDayContainers.(Ljava/util/ArrayList;)V";
			// Converts the managed list into a Java list and yields a local reference that this
			// method owns and must release.
			var native_dayContainers = global::Android.Runtime.JavaList<DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>.ToLocalJniHandle (dayContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dayContainers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference in `finally`, so it is released even if the Java
				// call throws; JNI allows only a limited number of live local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dayContainers);
				// Keeps the managed list reachable until the Java call has finished.
				global::System.GC.KeepAlive (dayContainers);
			}
		}

		static Delegate? cb_updateAppointments_UpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetUpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler ()
		{
			// Caches the delegate for the array-taking `updateAppointments` callback.
			if (cb_updateAppointments_UpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V == null)
				cb_updateAppointments_UpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_);
			return cb_updateAppointments_UpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo__V;
		}

		/// <summary>
		/// Java passes an array that the callee may change in place, so any changes made on the
		/// managed side must be written back.
		/// </summary>
		static void n_UpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newContainers)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java array into a managed array; the reference is not released
			// here because Java owns it.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]? newContainers = (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]?) JNIEnv.GetArray (native_newContainers, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			// Calls the virtual method, so an override may replace elements of `newContainers`.
			__this.UpdateAppointments (newContainers!);
			// Writes any element changes back into the Java array, so the Java caller sees the
			// same contents as the managed callee.
			if (newContainers != null)
				JNIEnv.CopyArray (newContainers, native_newContainers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='updateAppointments' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo[]']]"
		[Register ("updateAppointments", "([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V", "GetUpdateAppointments_arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_Handler")]
		public virtual unsafe void UpdateAppointments (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] newContainers)
		{
			const string __id = "updateAppointments.([Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;)V";
			// Converts the managed array into a new Java array that this method must release
			// later.
			var native_newContainers = JNIEnv.NewArray (newContainers);
			// The `finally` copy-back keeps in-place array semantics: changes Java makes to the
			// array become visible in the caller's managed array.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newContainers);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Skips the copy-back when there is no managed array to write into, or when no
				// Java array was created.
				if (newContainers != null) {
					if (native_newContainers != IntPtr.Zero) {
						// Copies the Java array's elements back into `newContainers` before the
						// reference is freed; reversing these two steps would lose the data.
						JNIEnv.CopyArray (native_newContainers, newContainers);
						// Releases the Java array's local reference once its contents have been
						// copied.
						JNIEnv.DeleteLocalRef (native_newContainers);
					}
				}
				// Keeps the managed array alive until the copy-back has finished.
				global::System.GC.KeepAlive (newContainers);
			}
		}

		static Delegate? cb_updateDayContainers_UpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase__arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase_Handler ()
		{
			// `_JniMarshal_PPL_L`: one reference in and one reference out, here a view in and an
			// array out.
			if (cb_updateDayContainers_UpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase__arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ == null)
				cb_updateDayContainers_UpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase__arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase_);
			return cb_updateDayContainers_UpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase__arrayLcom_devexpress_scheduler_viewInfos_containers_DayContainerViewInfo_;
		}

		/// <summary>
		/// Java passes a borrowed view; the managed method's array result is converted into a new
		/// Java array.
		/// </summary>
		static IntPtr n_UpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dayViewBase)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Views.DayViewBase? dayViewBase = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.DayViewBase> (native_dayViewBase, JniHandleOwnership.DoNotTransfer);
			// `NewArray` builds the Java array from the managed result and returns its local
			// reference to Java.
			return JNIEnv.NewArray (__this.UpdateDayContainers (dayViewBase!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.views']/class[@name='DayViewInfoBase']/method[@name='updateDayContainers' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.views.DayViewBase']]"
		[Register ("updateDayContainers", "(Lcom/devexpress/scheduler/views/DayViewBase;)[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", "GetUpdateDayContainers_Lcom_devexpress_scheduler_views_DayViewBase_Handler")]
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[] UpdateDayContainers (global::DevExpress.Android.Scheduler.Views.DayViewBase dayViewBase)
		{
			// Signature: takes a view and returns an array of day containers.
			const string __id = "updateDayContainers.(Lcom/devexpress/scheduler/views/DayViewBase;)[Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed to Java as null; otherwise the view's existing handle is
				// used.
				__args [0] = new JniArgumentValue ((dayViewBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dayViewBase).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java array into managed wrappers and hands the returned reference
				// to `GetArray` for release.
				return (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo));
			} finally {
				// Holds the view wrapper alive until the Java method has returned.
				global::System.GC.KeepAlive (dayViewBase);
			}
		}

		/// <summary>
		/// The table shared by all members of this class. It binds the Java class name to this
		/// managed type and caches method lookups keyed by the `__id` strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/views/DayViewInfoBase", typeof (DayViewInfoBase));

		/// <summary>
		/// Exposes the JNI class reference resolved by `_members`, for code in the same assembly
		/// that needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// This is not a Java.Interop.JniPeerMembers member because it maps to protected .NET members
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class to the base type as the reference point for its
			// calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// This is not a Java.Interop.JniPeerMembers member because it maps to protected .NET members
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// The managed counterpart of `ThresholdClass`, naming the .NET type that `_members`
			// was created for.
			get { return _members.ManagedPeerType; }
		}
	}
}

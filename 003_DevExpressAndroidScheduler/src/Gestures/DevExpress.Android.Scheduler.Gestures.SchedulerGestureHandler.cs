/*
 * Binds a Java gesture-handler class that receives Android gesture callbacks for a scheduler view,
 * so managed code can call it and managed subclasses can override its callbacks. Each Java method
 * is handled in four parts: a static cached delegate, a getter that builds that delegate on first
 * use, a static n_ callback that turns the raw JNI handles into managed objects and calls the
 * virtual method, and the virtual method itself, which calls the Java method through the shared
 * _members table. Java calls go through the n_ callback, so a managed override runs in place of
 * the Java code. The public constructor must create and attach the Java object before any instance
 * method is called, because every call uses this object's handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Scheduler.Views;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Gestures;

/// <summary>
/// The attribute maps this type to the named Java class, and DoNotGenerateAcw tells the build not
/// to create a Java wrapper class for it, because it binds a Java class that already exists.
/// </summary>
[Register("com/devexpress/scheduler/gestures/SchedulerGestureHandler", DoNotGenerateAcw = true)]
public class SchedulerGestureHandler : Java.Lang.Object, GestureDetector.IOnDoubleTapListener, IJavaObject, IDisposable, IJavaPeerable, GestureDetector.IOnGestureListener
{
    /// <summary>
    /// Method lookup table for the bound Java class, shared by all instances; every call below
    /// finds its Java method by a "name.signature" string, which must match the Java declaration
    /// exactly or the lookup fails at run time.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/scheduler/gestures/SchedulerGestureHandler", typeof(SchedulerGestureHandler));

    /// <summary>
    /// Raw JNI handle of the Java class object, read from the shared member table.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by the runtime to wrap a Java object that already exists; transfer states whether this
    /// wrapper takes over the JNI reference or leaves it with the caller.
    /// </summary>
    protected SchedulerGestureHandler(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java handler object bound to the given view and attaches it to this managed
    /// instance.
    /// </summary>
    [Register(".ctor", "(Lcom/devexpress/scheduler/views/ViewBase;)V", "")]
    public unsafe SchedulerGestureHandler(ViewBase view)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle means a Java object is already attached, so creating another one here
        // would leave this wrapper with two Java peers.
        if (base.Handle != IntPtr.Zero)
        {
            return;
        }
        try
        {
            // One argument slot on the stack; a null view is passed to Java as a null reference.
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            // Allocates the Java object for the runtime type, which may be a subclass. The handle
            // is attached before FinishCreateInstance runs the Java constructor, so any callbacks
            // made during construction can find this managed peer.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Lcom/devexpress/scheduler/views/ViewBase;)V", GetType(), parameters);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/devexpress/scheduler/views/ViewBase;)V", this, parameters);
        }
        finally
        {
            // Keeps the view alive until the Java constructor has returned, so its raw handle
            // cannot be released while Java is still using it.
            GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Cached callback delegate for getSchedulerView; it stays null until the runtime asks for it
    /// through the getter named in the property's Register attribute.
    /// </summary>
    static Delegate cb_getSchedulerView_GetSchedulerView_Lcom_devexpress_scheduler_views_ViewBase_;

    private static Delegate GetGetSchedulerViewHandler()
    {
        // Built only on first request and reused afterwards, so the marshalling wrapper is created
        // once for all instances.
        if (cb_getSchedulerView_GetSchedulerView_Lcom_devexpress_scheduler_views_ViewBase_ == null)
        {
            cb_getSchedulerView_GetSchedulerView_Lcom_devexpress_scheduler_views_ViewBase_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSchedulerView));
        }

        return cb_getSchedulerView_GetSchedulerView_Lcom_devexpress_scheduler_views_ViewBase_;
    }

    /// <summary>
    /// Entry point when Java calls getSchedulerView. It finds the managed peer for the Java "this",
    /// reads its possibly overridden SchedulerView and returns a new local reference that Java
    /// takes over.
    /// </summary>
    private static IntPtr n_GetSchedulerView(IntPtr jnienv, IntPtr native__this)
    {
        return JNIEnv.ToLocalJniHandle(GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SchedulerView);
    }

    /// <summary>
    /// The view this handler was built for, as reported by the Java object.
    /// </summary>
    public virtual unsafe ViewBase SchedulerView
    {
        [Register("getSchedulerView", "()Lcom/devexpress/scheduler/views/ViewBase;", "GetGetSchedulerViewHandler")]
        get
        {
            // TransferLocalRef hands the returned local reference to the wrapper, which then
            // releases it; a null Java result becomes null here.
            return GetObject<ViewBase>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSchedulerView.()Lcom/devexpress/scheduler/views/ViewBase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Cached callback delegate for onDoubleTap, built lazily by the handler getter below.
    /// </summary>
    static Delegate cb_onDoubleTap_OnDoubleTap_Landroid_view_MotionEvent__Z;

    private static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onDoubleTap_OnDoubleTap_Landroid_view_MotionEvent__Z == null)
        {
            cb_onDoubleTap_OnDoubleTap_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_OnDoubleTap_Landroid_view_MotionEvent_));
        }

        return cb_onDoubleTap_OnDoubleTap_Landroid_view_MotionEvent__Z;
    }

    /// <summary>
    /// The Java side still owns the handles passed into a callback, so the peers are looked up with
    /// DoNotTransfer and no reference is released here.
    /// </summary>
    private static bool n_OnDoubleTap_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        // The boolean goes back to Java as the callback's result; under the Android gesture
        // listener contract, true means the event was consumed.
        return __this.OnDoubleTap(e);
    }

    /// <summary>
    /// Calls the Java onDoubleTap for the second tap of a double tap. A managed override that calls
    /// base ends up here, which runs the Java implementation.
    /// </summary>
    [Register("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe bool OnDoubleTap(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            // A null event is passed to Java as a null reference instead of throwing.
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onDoubleTap.(Landroid/view/MotionEvent;)Z", this, parameters);
        }
        finally
        {
            // Keeps the event object alive until the Java call returns, because only its raw
            // handle is in the argument slot.
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for onDoubleTapEvent.
    /// </summary>
    static Delegate cb_onDoubleTapEvent_OnDoubleTapEvent_Landroid_view_MotionEvent__Z;

    private static Delegate GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onDoubleTapEvent_OnDoubleTapEvent_Landroid_view_MotionEvent__Z == null)
        {
            cb_onDoubleTapEvent_OnDoubleTapEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_OnDoubleTapEvent_Landroid_view_MotionEvent_));
        }

        return cb_onDoubleTapEvent_OnDoubleTapEvent_Landroid_view_MotionEvent__Z;
    }

    /// <summary>
    /// Java entry point; it turns the handles into managed peers and forwards to the virtual
    /// method.
    /// </summary>
    private static bool n_OnDoubleTapEvent_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        return __this.OnDoubleTapEvent(e);
    }

    /// <summary>
    /// Calls the Java onDoubleTapEvent, which Android calls for each event inside a double-tap
    /// gesture, including its down, move and up events.
    /// </summary>
    [Register("onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe bool OnDoubleTapEvent(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onDoubleTapEvent.(Landroid/view/MotionEvent;)Z", this, parameters);
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for onDown.
    /// </summary>
    static Delegate cb_onDown_OnDown_Landroid_view_MotionEvent__Z;

    private static Delegate GetOnDown_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onDown_OnDown_Landroid_view_MotionEvent__Z == null)
        {
            cb_onDown_OnDown_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_OnDown_Landroid_view_MotionEvent_));
        }

        return cb_onDown_OnDown_Landroid_view_MotionEvent__Z;
    }

    /// <summary>
    /// Java entry point for onDown; the result is returned to Java unchanged.
    /// </summary>
    private static bool n_OnDown_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        return __this.OnDown(e);
    }

    /// <summary>
    /// Calls the Java onDown for the first down event of a gesture.
    /// </summary>
    [Register("onDown", "(Landroid/view/MotionEvent;)Z", "GetOnDown_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe bool OnDown(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onDown.(Landroid/view/MotionEvent;)Z", this, parameters);
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for onFling, which takes two events and two floats.
    /// </summary>
    static Delegate cb_onFling_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z;

    private static Delegate GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler()
    {
        if (cb_onFling_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z == null)
        {
            cb_onFling_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLFF_Z(n_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF));
        }

        return cb_onFling_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z;
    }

    /// <summary>
    /// Resolves both event handles without taking ownership, then forwards the velocities
    /// unchanged.
    /// </summary>
    private static bool n_OnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF(IntPtr jnienv, IntPtr native__this, IntPtr native_e1, IntPtr native_e2, float velocityX, float velocityY)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e1 = GetObject<MotionEvent>(native_e1, JniHandleOwnership.DoNotTransfer);
        MotionEvent e2 = GetObject<MotionEvent>(native_e2, JniHandleOwnership.DoNotTransfer);
        return __this.OnFling(e1, e2, velocityX, velocityY);
    }

    /// <summary>
    /// Calls the Java onFling. Under Android's contract, e1 is the down event that started the
    /// gesture, e2 is the event that ended it, and the velocities are in pixels per second along
    /// each axis.
    /// </summary>
    [Register("onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
    public virtual unsafe bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
    {
        try
        {
            // Four slots whose order must match the signature (two event references, then the two
            // floats); swapping any of them would pass the wrong values to Java.
            JniArgumentValue* parameters = stackalloc JniArgumentValue[4];
            parameters[0] = new JniArgumentValue(e1 == null ? IntPtr.Zero : e1.Handle);
            parameters[1] = new JniArgumentValue(e2 == null ? IntPtr.Zero : e2.Handle);
            parameters[2] = new JniArgumentValue(velocityX);
            parameters[3] = new JniArgumentValue(velocityY);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onFling.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", this, parameters);
        }
        finally
        {
            // Both events are kept alive, since each is passed to Java only as a raw handle.
            GC.KeepAlive(e1);
            GC.KeepAlive(e2);
        }
    }

    /// <summary>
    /// Cached callback delegate for onLongPress, a method with no return value.
    /// </summary>
    static Delegate cb_onLongPress_OnLongPress_Landroid_view_MotionEvent__V;

    private static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onLongPress_OnLongPress_Landroid_view_MotionEvent__V == null)
        {
            cb_onLongPress_OnLongPress_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnLongPress_Landroid_view_MotionEvent_));
        }

        return cb_onLongPress_OnLongPress_Landroid_view_MotionEvent__V;
    }

    /// <summary>
    /// Java entry point for onLongPress; there is no result to pass back.
    /// </summary>
    private static void n_OnLongPress_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        __this.OnLongPress(e);
    }

    /// <summary>
    /// Calls the Java onLongPress; because it returns nothing, it cannot report whether the press
    /// was consumed.
    /// </summary>
    [Register("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe void OnLongPress(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onLongPress.(Landroid/view/MotionEvent;)V", this, parameters);
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for onScroll.
    /// </summary>
    static Delegate cb_onScroll_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z;

    private static Delegate GetOnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler()
    {
        if (cb_onScroll_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z == null)
        {
            cb_onScroll_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLFF_Z(n_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF));
        }

        return cb_onScroll_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF_Z;
    }

    /// <summary>
    /// Forwards the two events and the scroll distances to the virtual OnScroll.
    /// </summary>
    private static bool n_OnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF(IntPtr jnienv, IntPtr native__this, IntPtr native_e1, IntPtr native_e2, float distanceX, float distanceY)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e1 = GetObject<MotionEvent>(native_e1, JniHandleOwnership.DoNotTransfer);
        MotionEvent e2 = GetObject<MotionEvent>(native_e2, JniHandleOwnership.DoNotTransfer);
        return __this.OnScroll(e1, e2, distanceX, distanceY);
    }

    /// <summary>
    /// Calls the Java onScroll. Under Android's contract the distances are counted since the
    /// previous onScroll, not since e1, and each is the previous position minus the current one, so
    /// a finger moving right from x=100 to x=110 reports -10.
    /// </summary>
    [Register("onScroll", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
    public virtual unsafe bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
    {
        try
        {
            // Same slot layout as OnFling: two event references, then the two distances in
            // signature order.
            JniArgumentValue* parameters = stackalloc JniArgumentValue[4];
            parameters[0] = new JniArgumentValue(e1 == null ? IntPtr.Zero : e1.Handle);
            parameters[1] = new JniArgumentValue(e2 == null ? IntPtr.Zero : e2.Handle);
            parameters[2] = new JniArgumentValue(distanceX);
            parameters[3] = new JniArgumentValue(distanceY);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onScroll.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", this, parameters);
        }
        finally
        {
            // Keeps both events alive until Java returns.
            GC.KeepAlive(e1);
            GC.KeepAlive(e2);
        }
    }

    /// <summary>
    /// Cached callback delegate for onShowPress.
    /// </summary>
    static Delegate cb_onShowPress_OnShowPress_Landroid_view_MotionEvent__V;

    private static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onShowPress_OnShowPress_Landroid_view_MotionEvent__V == null)
        {
            cb_onShowPress_OnShowPress_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnShowPress_Landroid_view_MotionEvent_));
        }

        return cb_onShowPress_OnShowPress_Landroid_view_MotionEvent__V;
    }

    /// <summary>
    /// Java entry point for onShowPress; it only forwards the event.
    /// </summary>
    private static void n_OnShowPress_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        __this.OnShowPress(e);
    }

    /// <summary>
    /// Calls the Java onShowPress, which Android raises when a down event has been held briefly
    /// without moving or lifting.
    /// </summary>
    [Register("onShowPress", "(Landroid/view/MotionEvent;)V", "GetOnShowPress_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe void OnShowPress(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onShowPress.(Landroid/view/MotionEvent;)V", this, parameters);
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for onSingleTapConfirmed.
    /// </summary>
    static Delegate cb_onSingleTapConfirmed_OnSingleTapConfirmed_Landroid_view_MotionEvent__Z;

    private static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onSingleTapConfirmed_OnSingleTapConfirmed_Landroid_view_MotionEvent__Z == null)
        {
            cb_onSingleTapConfirmed_OnSingleTapConfirmed_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_OnSingleTapConfirmed_Landroid_view_MotionEvent_));
        }

        return cb_onSingleTapConfirmed_OnSingleTapConfirmed_Landroid_view_MotionEvent__Z;
    }

    /// <summary>
    /// Java entry point; the managed result is returned to Java as the consumed flag.
    /// </summary>
    private static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        return __this.OnSingleTapConfirmed(e);
    }

    /// <summary>
    /// Calls the Java onSingleTapConfirmed, which Android raises only after the double-tap timeout
    /// has passed with no second tap.
    /// </summary>
    [Register("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe bool OnSingleTapConfirmed(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onSingleTapConfirmed.(Landroid/view/MotionEvent;)Z", this, parameters);
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for onSingleTapUp.
    /// </summary>
    static Delegate cb_onSingleTapUp_OnSingleTapUp_Landroid_view_MotionEvent__Z;

    private static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler()
    {
        if (cb_onSingleTapUp_OnSingleTapUp_Landroid_view_MotionEvent__Z == null)
        {
            cb_onSingleTapUp_OnSingleTapUp_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_OnSingleTapUp_Landroid_view_MotionEvent_));
        }

        return cb_onSingleTapUp_OnSingleTapUp_Landroid_view_MotionEvent__Z;
    }

    /// <summary>
    /// Java entry point for onSingleTapUp; it forwards to the virtual method.
    /// </summary>
    private static bool n_OnSingleTapUp_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        return __this.OnSingleTapUp(e);
    }

    /// <summary>
    /// Calls the Java onSingleTapUp, which Android raises on the up event of a tap even when a
    /// second tap may still follow.
    /// </summary>
    [Register("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe bool OnSingleTapUp(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onSingleTapUp.(Landroid/view/MotionEvent;)Z", this, parameters);
        }
        finally
        {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Cached callback delegate for processTouchEvent, the single method here that is not part of
    /// the two Android gesture listener interfaces.
    /// </summary>
    static Delegate cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__V;

    private static Delegate GetProcessTouchEvent_Landroid_view_MotionEvent_Handler()
    {
        if (cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__V == null)
        {
            cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ProcessTouchEvent_Landroid_view_MotionEvent_));
        }

        return cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__V;
    }

    /// <summary>
    /// Java entry point; a managed override of ProcessTouchEvent receives each raw event routed
    /// here.
    /// </summary>
    private static void n_ProcessTouchEvent_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
    {
        SchedulerGestureHandler __this = GetObject<SchedulerGestureHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        MotionEvent e = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
        __this.ProcessTouchEvent(e);
    }

    /// <summary>
    /// Passes a raw touch event to the Java processTouchEvent. It returns nothing, so the caller
    /// gets no consumed flag back.
    /// </summary>
    [Register("processTouchEvent", "(Landroid/view/MotionEvent;)V", "GetProcessTouchEvent_Landroid_view_MotionEvent_Handler")]
    public virtual unsafe void ProcessTouchEvent(MotionEvent e)
    {
        try
        {
            JniArgumentValue* parameters = stackalloc JniArgumentValue[1];
            parameters[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("processTouchEvent.(Landroid/view/MotionEvent;)V", this, parameters);
        }
        finally
        {
            // Keeps the event alive until the Java call returns.
            GC.KeepAlive(e);
        }
    }
}

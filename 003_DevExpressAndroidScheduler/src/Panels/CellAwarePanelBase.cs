/*
 * Binds a Java abstract panel class to .NET, so that managed subclasses can supply per-child
 * measuring, per-child layout and a top-visible-cell-change callback while the Java side keeps the
 * cell and viewport state. Calls cross the boundary in two directions. Managed getters and methods
 * forward to Java through the shared _members table, keyed by JNI name and signature. Java reaches
 * managed overrides through static n_ callbacks, whose delegates the Get...Handler methods named
 * in each Register attribute create on first request and cache in the cb_ fields. The cell
 * indexes, counts, heights and offsets are read from Java on every access, and this class stores
 * none of them.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Android.Scheduler.Panels {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper for this type, because it maps
	/// onto an existing Java class. The JavaTypeParameters attribute records the Java generic
	/// bound, which the C# declaration does not carry.
	/// </summary>
	[Register ("com/devexpress/scheduler/panels/CellAwarePanelBase", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T extends com.devexpress.scheduler.viewInfos.ScrollableItemContainerViewInfo" })]
	public abstract class CellAwarePanelBase : ItemsPanel {
		// The new modifier hides the base panel's class_ref, so JNI lookups made through this type
		// resolve against this Java class and not the parent's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this class's own member table, so the base-class invocation helpers look up
		// methods on the right Java class when acting on this instance.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// ThresholdClass and ThresholdType mark this class as the boundary the runtime compares an
		// instance against when it decides how to dispatch a bound call. Both come from _members,
		// so they always agree with it.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// The runtime uses this constructor to wrap a Java object that already exists. The
		// transfer value says whether this wrapper takes over the incoming JNI reference or leaves
		// it with the caller.
		protected CellAwarePanelBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		// Creates a new Java instance through the Java constructor with the signature (Context,
		// ViewLayoutManager, int).
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", "")]
		protected unsafe CellAwarePanelBase (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when its
			// construction is what activated this managed peer. Returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three slots must follow the JNI signature order: Context, layout manager,
				// then the int. A null managed argument is passed as IntPtr.Zero, which Java
				// receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				__args [2] = new JniArgumentValue (logicalIndex);
				// GetType() is passed rather than this class's type, so a managed subclass is
				// created as its own Java counterpart class and its overrides stay reachable from
				// Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", GetType (), __args);
				// The handle is attached between the two create steps. Any callback that the Java
				// constructor makes into an overridden method can then already map back to this
				// managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", this, __args);
			} finally {
				// Only raw handles went into the argument array, so these calls keep the managed
				// argument objects from being collected before the JNI call finishes.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		// Java calls this through n_LayoutChildCore_Landroid_view_View_IIII, and a concrete
		// subclass must implement it. The view and the four ints arrive exactly as Java passed
		// them.
		[Register ("layoutChildCore", "(Landroid/view/View;IIII)V", "GetLayoutChildCore_Landroid_view_View_IIIIHandler")]
		protected abstract void LayoutChildCore (global::Android.Views.View p0, int p1, int p2, int p3, int p4);

		// Java reaches this through n_MeasureChildCore_Landroid_view_View_II, with the view and
		// two ints passed through unchanged.
		[Register ("measureChildCore", "(Landroid/view/View;II)V", "GetMeasureChildCore_Landroid_view_View_IIHandler")]
		protected abstract void MeasureChildCore (global::Android.Views.View p0, int p1, int p2);

		// Java invokes this through n_OnTopVisibleCellIndexChanged_IIII with four ints and expects
		// no result.
		[Register ("onTopVisibleCellIndexChanged", "(IIII)V", "GetOnTopVisibleCellIndexChanged_IIIIHandler")]
		protected abstract void OnTopVisibleCellIndexChanged (int p0, int p1, int p2, int p3);

		// Each cb_ field caches the JNI delegate for one member. Its Get...Handler fills it on the
		// first request and returns the same delegate afterwards.
		static Delegate cb_getBottomVirtualCellIndex_GetBottomVirtualCellIndex_I;
		protected virtual unsafe int BottomVirtualCellIndex {
			[Register ("getBottomVirtualCellIndex", "()I", "GetGetBottomVirtualCellIndexHandler")]
			get {
				const string __id = "getBottomVirtualCellIndex.()I";
				// The id string joins the Java method name to its JNI signature and must match the
				// Java declaration exactly, or the method lookup fails. When a managed subclass
				// overrides this property and calls base, the runtime can dispatch to the Java
				// implementation without re-entering the override.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getBottomVisibleCellIndex_GetBottomVisibleCellIndex_I;
		protected virtual unsafe int BottomVisibleCellIndex {
			[Register ("getBottomVisibleCellIndex", "()I", "GetGetBottomVisibleCellIndexHandler")]
			get {
				const string __id = "getBottomVisibleCellIndex.()I";
				// Like the other cell getters, this asks Java on each read, so the value reflects
				// the panel's current state rather than a value stored earlier.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getCellHeight_GetCellHeight_I;
		public unsafe virtual int CellHeight {
			[Register ("getCellHeight", "()I", "GetGetCellHeightHandler")]
			get {
				const string __id = "getCellHeight.()I";
				// This property is public and virtual. A managed override changes what Java
				// receives as well, because n_GetCellHeight reads this property.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getCellsCount_GetCellsCount_I;
		public unsafe virtual int CellsCount {
			[Register ("getCellsCount", "()I", "GetGetCellsCountHandler")]
			get {
				const string __id = "getCellsCount.()I";
				// The count comes straight from Java as an int, with no adjustment on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getRawVerticalOffset_GetRawVerticalOffset_I;
		protected virtual unsafe int RawVerticalOffset {
			[Register ("getRawVerticalOffset", "()I", "GetGetRawVerticalOffsetHandler")]
			get {
				const string __id = "getRawVerticalOffset.()I";
				// Protected and virtual. Subclasses can read Java's value or replace it for both
				// managed and Java callers.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTopVirtualCellIndex_GetTopVirtualCellIndex_I;
		protected virtual unsafe int TopVirtualCellIndex {
			[Register ("getTopVirtualCellIndex", "()I", "GetGetTopVirtualCellIndexHandler")]
			get {
				const string __id = "getTopVirtualCellIndex.()I";
				// The getters from TopVirtualCellIndex through VisibleCellCount follow the same
				// pattern: a fixed id, no arguments, and an int result from Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTopVisibleCellIndex_GetTopVisibleCellIndex_I;
		protected virtual unsafe int TopVisibleCellIndex {
			[Register ("getTopVisibleCellIndex", "()I", "GetGetTopVisibleCellIndexHandler")]
			get {
				const string __id = "getTopVisibleCellIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getViewportHeight_GetViewportHeight_I;
		protected virtual unsafe int ViewportHeight {
			[Register ("getViewportHeight", "()I", "GetGetViewportHeightHandler")]
			get {
				const string __id = "getViewportHeight.()I";
				// A null argument pointer is passed because the Java getter takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getVirtualCellCount_GetVirtualCellCount_I;
		protected virtual unsafe int VirtualCellCount {
			[Register ("getVirtualCellCount", "()I", "GetGetVirtualCellCountHandler")]
			get {
				const string __id = "getVirtualCellCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getVisibleCellCount_GetVisibleCellCount_I;
		protected virtual unsafe int VisibleCellCount {
			[Register ("getVisibleCellCount", "()I", "GetGetVisibleCellCountHandler")]
			get {
				const string __id = "getVisibleCellCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// The cb_ fields for the three abstract methods have no managed forwarding member. They
		// serve only calls that come from Java into the subclass.
		static Delegate cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V;

		static Delegate cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		// Overrides the parent panel's hook and hands it to the Java managerLayoutChild. Java
		// receives the arguments in this order: view, left, top, right, bottom.
		[Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected unsafe override void ManagerLayoutChild (global::Android.Views.View childView, int left, int top, int right, int bottom)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				// The call is made as a virtual JNI call, so the Java implementation is reached
				// from managed code. A call that starts in Java arrives back here through
				// n_ManagerLayoutChild_Landroid_view_View_IIII.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("managerLayoutChild.(Landroid/view/View;IIII)V", this, __args);
			} finally {
				// The child view is passed to Java only as a handle, so it is kept alive until
				// Java returns.
				global::System.GC.KeepAlive (childView);
			}
		}

		static Delegate cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		// Forwards measurement of one child to Java managerMeasureChild. Both measure specs are
		// passed as the same ints the caller supplied, without being unpacked or changed.
		[Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected unsafe override void ManagerMeasureChild (global::Android.Views.View childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("managerMeasureChild.(Landroid/view/View;II)V", this, __args);
			} finally {
				// Keeps the view's managed wrapper reachable until the JNI call has used its
				// handle.
				global::System.GC.KeepAlive (childView);
			}
		}

		static Delegate cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V;

		static Delegate cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V;

		static Delegate cb_setCellMinHeight_SetCellMinHeight_I_V;
		// This method has no try/finally, because its only argument is an int and there is no
		// managed object to keep alive.
		[Register ("setCellMinHeight", "(I)V", "GetSetCellMinHeight_IHandler")]
		public unsafe virtual void SetCellMinHeight (int cellMinHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cellMinHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCellMinHeight.(I)V", this, __args);
		}

		static Delegate cb_setVirtualizationThreshold_SetVirtualizationThreshold_I_V;
		// Protected, so only subclasses set this value, and the value is passed to Java unchanged.
		[Register ("setVirtualizationThreshold", "(I)V", "GetSetVirtualizationThreshold_IHandler")]
		protected unsafe virtual void SetVirtualizationThreshold (int value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVirtualizationThreshold.(I)V", this, __args);
		}

		static Delegate cb_updateAvailableHeight_UpdateAvailableHeight_II_V;
		// The slot order, height and then vOffset, must match the (II) signature, because JNI
		// matches arguments by position and not by name.
		[Register ("updateAvailableHeight", "(II)V", "GetUpdateAvailableHeight_IIHandler")]
		public unsafe virtual void UpdateAvailableHeight (int height, int vOffset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (height);
			__args [1] = new JniArgumentValue (vOffset);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAvailableHeight.(II)V", this, __args);
		}

		// Lazily builds the JNI delegate for n_GetBottomVirtualCellIndex.
		// JNINativeWrapper.CreateDelegate wraps it so that a managed exception is dealt with at
		// the JNI boundary instead of unwinding through native frames.
		static Delegate GetGetBottomVirtualCellIndexHandler ()
		{
			if (cb_getBottomVirtualCellIndex_GetBottomVirtualCellIndex_I == null)
				cb_getBottomVirtualCellIndex_GetBottomVirtualCellIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBottomVirtualCellIndex);
			return cb_getBottomVirtualCellIndex_GetBottomVirtualCellIndex_I;
		}

		// Maps the Java this reference to its managed wrapper. DoNotTransfer leaves ownership of
		// that reference with the JNI caller, and the null-forgiving operator assumes a wrapper
		// exists.
		static int n_GetBottomVirtualCellIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the virtual property, so Java sees the most-derived managed
			// override when there is one, and otherwise Java's own value.
			return __this.BottomVirtualCellIndex;
		}

		static Delegate GetGetBottomVisibleCellIndexHandler ()
		{
			if (cb_getBottomVisibleCellIndex_GetBottomVisibleCellIndex_I == null)
				cb_getBottomVisibleCellIndex_GetBottomVisibleCellIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBottomVisibleCellIndex);
			return cb_getBottomVisibleCellIndex_GetBottomVisibleCellIndex_I;
		}

		static int n_GetBottomVisibleCellIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BottomVisibleCellIndex;
		}

		// Each of the following Get...Handler methods repeats this lazy create-and-cache step for
		// its own cb_ field and its own marshal delegate type.
		static Delegate GetGetCellHeightHandler ()
		{
			if (cb_getCellHeight_GetCellHeight_I == null)
				cb_getCellHeight_GetCellHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCellHeight);
			return cb_getCellHeight_GetCellHeight_I;
		}

		// When Java reads the cell height of a managed-backed panel, the call lands here and
		// returns whatever CellHeight yields.
		static int n_GetCellHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CellHeight;
		}

		static Delegate GetGetCellsCountHandler ()
		{
			if (cb_getCellsCount_GetCellsCount_I == null)
				cb_getCellsCount_GetCellsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCellsCount);
			return cb_getCellsCount_GetCellsCount_I;
		}

		static int n_GetCellsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CellsCount;
		}

		static Delegate GetGetRawVerticalOffsetHandler ()
		{
			if (cb_getRawVerticalOffset_GetRawVerticalOffset_I == null)
				cb_getRawVerticalOffset_GetRawVerticalOffset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRawVerticalOffset);
			return cb_getRawVerticalOffset_GetRawVerticalOffset_I;
		}

		// Returns RawVerticalOffset through the managed property, so a subclass override is what
		// Java reads.
		static int n_GetRawVerticalOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RawVerticalOffset;
		}

		static Delegate GetGetTopVirtualCellIndexHandler ()
		{
			if (cb_getTopVirtualCellIndex_GetTopVirtualCellIndex_I == null)
				cb_getTopVirtualCellIndex_GetTopVirtualCellIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTopVirtualCellIndex);
			return cb_getTopVirtualCellIndex_GetTopVirtualCellIndex_I;
		}

		static int n_GetTopVirtualCellIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TopVirtualCellIndex;
		}

		static Delegate GetGetTopVisibleCellIndexHandler ()
		{
			if (cb_getTopVisibleCellIndex_GetTopVisibleCellIndex_I == null)
				cb_getTopVisibleCellIndex_GetTopVisibleCellIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTopVisibleCellIndex);
			return cb_getTopVisibleCellIndex_GetTopVisibleCellIndex_I;
		}

		// Java's request for the top visible index is routed here and answered by the
		// TopVisibleCellIndex property.
		static int n_GetTopVisibleCellIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TopVisibleCellIndex;
		}

		static Delegate GetGetViewportHeightHandler ()
		{
			if (cb_getViewportHeight_GetViewportHeight_I == null)
				cb_getViewportHeight_GetViewportHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewportHeight);
			return cb_getViewportHeight_GetViewportHeight_I;
		}

		static int n_GetViewportHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewportHeight;
		}

		static Delegate GetGetVirtualCellCountHandler ()
		{
			if (cb_getVirtualCellCount_GetVirtualCellCount_I == null)
				cb_getVirtualCellCount_GetVirtualCellCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVirtualCellCount);
			return cb_getVirtualCellCount_GetVirtualCellCount_I;
		}

		static int n_GetVirtualCellCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VirtualCellCount;
		}

		static Delegate GetGetVisibleCellCountHandler ()
		{
			if (cb_getVisibleCellCount_GetVisibleCellCount_I == null)
				cb_getVisibleCellCount_GetVisibleCellCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVisibleCellCount);
			return cb_getVisibleCellCount_GetVisibleCellCount_I;
		}

		// VisibleCellCount is read through the managed property, so an override on the managed
		// side takes effect for Java as well.
		static int n_GetVisibleCellCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VisibleCellCount;
		}

		// The delegate type _JniMarshal_PPLIIII_V describes two pointers for env and this, one
		// object reference, four ints and a void return, which matches the layoutChildCore
		// signature.
		static Delegate GetLayoutChildCore_Landroid_view_View_IIIIHandler ()
		{
			if (cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V == null)
				cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_LayoutChildCore_Landroid_view_View_IIII);
			return cb_layoutChildCore_LayoutChildCore_Landroid_view_View_IIII_V;
		}

		// The view handle is wrapped without taking ownership before the abstract LayoutChildCore
		// runs in the subclass.
		static void n_LayoutChildCore_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutChildCore (p0, p1, p2, p3, p4);
		}

		static Delegate GetManagerLayoutChild_Landroid_view_View_IIIIHandler ()
		{
			if (cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V == null)
				cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ManagerLayoutChild_Landroid_view_View_IIII);
			return cb_managerLayoutChild_ManagerLayoutChild_Landroid_view_View_IIII_V;
		}

		// Java calls managerLayoutChild on a managed-backed panel through this method, and the
		// call reaches the most-derived ManagerLayoutChild.
		static void n_ManagerLayoutChild_Landroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer)!;
			__this.ManagerLayoutChild (childView, left, top, right, bottom);
		}

		static Delegate GetManagerMeasureChild_Landroid_view_View_IIHandler ()
		{
			if (cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V == null)
				cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ManagerMeasureChild_Landroid_view_View_II);
			return cb_managerMeasureChild_ManagerMeasureChild_Landroid_view_View_II_V;
		}

		// Converts the child view handle and passes both measure specs through unchanged to
		// ManagerMeasureChild.
		static void n_ManagerMeasureChild_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View childView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_childView, JniHandleOwnership.DoNotTransfer)!;
			__this.ManagerMeasureChild (childView, widthMeasureSpec, heightMeasureSpec);
		}

		static Delegate GetMeasureChildCore_Landroid_view_View_IIHandler ()
		{
			if (cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V == null)
				cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_MeasureChildCore_Landroid_view_View_II);
			return cb_measureChildCore_MeasureChildCore_Landroid_view_View_II_V;
		}

		// The abstract MeasureChildCore has no managed body here, so this call always runs the
		// subclass implementation.
		static void n_MeasureChildCore_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MeasureChildCore (p0, p1, p2);
		}

		static Delegate GetOnTopVisibleCellIndexChanged_IIIIHandler ()
		{
			if (cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V == null)
				cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OnTopVisibleCellIndexChanged_IIII);
			return cb_onTopVisibleCellIndexChanged_OnTopVisibleCellIndexChanged_IIII_V;
		}

		// Only ints cross here, so no object conversion is needed beyond resolving the this
		// reference.
		static void n_OnTopVisibleCellIndexChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTopVisibleCellIndexChanged (p0, p1, p2, p3);
		}

		static Delegate GetSetCellMinHeight_IHandler ()
		{
			if (cb_setCellMinHeight_SetCellMinHeight_I_V == null)
				cb_setCellMinHeight_SetCellMinHeight_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCellMinHeight_I);
			return cb_setCellMinHeight_SetCellMinHeight_I_V;
		}

		// Routes a Java call to SetCellMinHeight. If a managed override calls base, the value goes
		// back out to Java.
		static void n_SetCellMinHeight_I (IntPtr jnienv, IntPtr native__this, int cellMinHeight)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCellMinHeight (cellMinHeight);
		}

		static Delegate GetSetVirtualizationThreshold_IHandler ()
		{
			if (cb_setVirtualizationThreshold_SetVirtualizationThreshold_I_V == null)
				cb_setVirtualizationThreshold_SetVirtualizationThreshold_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVirtualizationThreshold_I);
			return cb_setVirtualizationThreshold_SetVirtualizationThreshold_I_V;
		}

		// Lets Java reach a managed override of the protected SetVirtualizationThreshold.
		static void n_SetVirtualizationThreshold_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVirtualizationThreshold (value);
		}

		static Delegate GetUpdateAvailableHeight_IIHandler ()
		{
			if (cb_updateAvailableHeight_UpdateAvailableHeight_II_V == null)
				cb_updateAvailableHeight_UpdateAvailableHeight_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_UpdateAvailableHeight_II);
			return cb_updateAvailableHeight_UpdateAvailableHeight_II_V;
		}

		// The height and vOffset values reach UpdateAvailableHeight in the same order Java passed
		// them.
		static void n_UpdateAvailableHeight_II (IntPtr jnienv, IntPtr native__this, int height, int vOffset)
		{
			global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAvailableHeight (height, vOffset);
		}

		// This single static table pairs the Java class name with this managed type. Every
		// forwarding call, every handle property and the constructor above resolve Java members
		// through it, and all instances share it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/CellAwarePanelBase", typeof (CellAwarePanelBase));
	}
}

/*
 * Wraps a Java day-view cell panel, exposing its three-argument constructor and its
 * `createViewStub` method to managed code. The wrapper calls into Java by name and signature
 * through the shared `_members` table. The static `n_CreateViewStub_II` callback lets Java reach a
 * managed subclass's `CreateViewStub` override.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	/// <summary>
	/// Ties this type to the existing Java class; `DoNotGenerateAcw=true` means no separate Java
	/// wrapper is produced for this type.
	/// </summary>
	[Register("com/devexpress/scheduler/panels/DayCellPanel", DoNotGenerateAcw=true)]
	public class DayCellPanel : global::DevExpress.Android.Scheduler.Panels.CellPanelBase {
		/// <summary>
		/// Resolves the Java class and caches method lookups for every instance of this panel.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/DayCellPanel", typeof (DayCellPanel));

		/// <summary>
		/// `new` hides the base class's `class_ref`, so code in this type gets this Java class
		/// rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object, taking or borrowing its reference
		/// according to `transfer`.
		/// </summary>
		protected DayCellPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", "")]
		public unsafe DayCellPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java-side construction already attached a handle, a second Java object must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				__args [2] = new JniArgumentValue (logicalIndex);
				// The handle is set before `FinishCreateInstance` so that Java constructor
				// callbacks can resolve this peer. `GetType()` lets a subclass get its matching
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;I)V", this, __args);
			} finally {
				// Keeps `context` and `viewLayoutManager` reachable until the Java constructor has
				// returned, because only their raw handles were passed.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewLayoutManager);
			}
		}

		static Delegate cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCreateViewStub_IIHandler ()
		{
			// The delegate is created on first request and reused for later registrations.
			if (cb_createViewStub_CreateViewStub_II_Landroid_view_View_ == null)
				cb_createViewStub_CreateViewStub_II_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateViewStub_II);
			return cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
		}

		static IntPtr n_CreateViewStub_II (IntPtr jnienv, IntPtr native__this, int itemIndex, int backColor)
		{
			global::DevExpress.Android.Scheduler.Panels.DayCellPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.DayCellPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override runs, and returns its `View` as a
			// new local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateViewStub (itemIndex, backColor));
		}
#pragma warning restore 0169

		[Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
		protected override unsafe global::Android.Views.View CreateViewStub (int itemIndex, int backColor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (itemIndex);
			__args [1] = new JniArgumentValue (backColor);
			// The returned local reference is handed to `GetObject`, which releases it and yields
			// a managed `View` peer.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createViewStub.(II)Landroid/view/View;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

/*
 * Exposes the Java TimeRulerPanel class, a CellPanelBase subclass, to managed code and lets
 * managed subclasses override its createViewStub method. Calls from C# reach Java through the
 * static _members table, which is keyed by JNI name and signature. Calls from Java into a managed
 * override come back through n_CreateViewStub_II, which the Register attribute on CreateViewStub
 * reaches via GetCreateViewStub_IIHandler. The public constructor creates a new Java object, while
 * the protected one wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerPanel']"
	[Register("com/devexpress/scheduler/panels/TimeRulerPanel", DoNotGenerateAcw = true)]
	public class TimeRulerPanel : global::DevExpress.Android.Scheduler.Panels.CellPanelBase
	{
		/// <summary>
		/// Cached delegate for n_CreateViewStub_II. It is built on the first request in
		/// GetCreateViewStub_IIHandler and returned on every later one.
		/// </summary>
		static Delegate cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CreateViewStub, so the runtime asks it for the
		/// callback when a managed subclass overrides createViewStub.
		/// JNINativeWrapper.CreateDelegate wraps the method so that managed exceptions are handled
		/// at the JNI boundary.
		/// </summary>
		static Delegate GetCreateViewStub_IIHandler ()
		{
			if (cb_createViewStub_CreateViewStub_II_Landroid_view_View_ == null)
				cb_createViewStub_CreateViewStub_II_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_CreateViewStub_II);
			return cb_createViewStub_CreateViewStub_II_Landroid_view_View_;
		}

		/// <summary>
		/// Runs when Java calls createViewStub on an object that has a managed peer. DoNotTransfer
		/// leaves native__this owned by the JNI caller. The result of the virtual CreateViewStub
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateViewStub_II (IntPtr jnienv, IntPtr native__this, int itemIndex, int backColor)
		{
			global::DevExpress.Android.Scheduler.Panels.TimeRulerPanel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.TimeRulerPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateViewStub (itemIndex, backColor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw JNI handle of the Java TimeRulerPanel class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This class and the type below let the runtime tell whether an instance is exactly
			// this wrapper or a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected TimeRulerPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerPanel']/constructor[@name='TimeRulerPanel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.scheduler.panels.ViewLayoutManager']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", "")]
		public unsafe TimeRulerPanel (global::Android.Content.Context context, global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager viewLayoutManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when Java
			// constructed a managed subclass itself. In that case no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((viewLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewLayoutManager).Handle);
				// Passing GetType() instead of the fixed class lets a managed subclass be created
				// as its own Java type. SetHandle then hands the returned local reference over to
				// this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/scheduler/panels/ViewLayoutManager;)V", this, __args);
			} finally {
				// The argument array holds only raw handles, so these calls keep context and
				// viewLayoutManager alive until the JNI calls are done.
				GC.KeepAlive (context);
				GC.KeepAlive (viewLayoutManager);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/TimeRulerPanel", typeof (global::DevExpress.Android.Scheduler.Panels.TimeRulerPanel));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='TimeRulerPanel']/method[@name='createViewStub' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int'] and return-type[@name='android.view.View']]"
		[Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
		protected override unsafe global::Android.Views.View? CreateViewStub (int itemIndex, int backColor)
		{
			const string __id = "createViewStub.(II)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (itemIndex);
			__args [1] = new JniArgumentValue (backColor);
			// Virtual dispatch means a Java-side override of createViewStub runs. TransferLocalRef
			// gives the returned local reference to the new wrapper, and a null Java result comes
			// back as null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

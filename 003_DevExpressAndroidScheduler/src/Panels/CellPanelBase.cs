/*
 * Managed wrapper for an abstract Java panel base. Its three overrides forward child layout, child
 * measure and top-visible-cell changes to the Java methods of the same names. Each one packs its
 * arguments into a stack-allocated JNI argument array and invokes the method on the wrapped object
 * through the class's peer-member table. Where a Java object is passed in, its managed wrapper is
 * kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	/// <summary>
	/// Maps the type to its Java class; the managed base wraps the Java parent class.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/CellPanelBase", DoNotGenerateAcw=true)]
	public abstract class CellPanelBase : global::DevExpress.Android.Scheduler.Panels.CellAwarePanelBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/CellPanelBase", typeof (CellPanelBase));

		/// <summary>
		/// new hides the parent's class_ref, so each level returns its own class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		// over the reference.
		protected CellPanelBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register names the Java method, its JNI signature (a View and four ints, returning void)
		/// and the connector Java uses to reach a managed override.
		/// </summary>
		[Register ("layoutChildCore", "(Landroid/view/View;IIII)V", "GetLayoutChildCore_Landroid_view_View_IIIIHandler")]
		protected override unsafe void LayoutChildCore (global::Android.Views.View childView, int left, int top, int right, int bottom)
		{
			const string __id = "layoutChildCore.(Landroid/view/View;IIII)V";
			try {
				// The arguments sit in a stack array, so a call allocates nothing on the heap; a
				// null childView is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps childView's wrapper from being collected while Java still uses its handle.
				global::System.GC.KeepAlive (childView);
			}
		}

		[Register ("measureChildCore", "(Landroid/view/View;II)V", "GetMeasureChildCore_Landroid_view_View_IIHandler")]
		protected override unsafe void MeasureChildCore (global::Android.Views.View childView, int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "measureChildCore.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The same marshalling as layout: the view handle, or a null reference, followed
				// by the two measure specs.
				__args [0] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [1] = new JniArgumentValue (widthMeasureSpec);
				__args [2] = new JniArgumentValue (heightMeasureSpec);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (childView);
			}
		}

		[Register ("onTopVisibleCellIndexChanged", "(IIII)V", "GetOnTopVisibleCellIndexChanged_IIIIHandler")]
		protected override unsafe void OnTopVisibleCellIndexChanged (int p0, int p1, int p2, int p3)
		{
			const string __id = "onTopVisibleCellIndexChanged.(IIII)V";
			// Only int arguments are passed, so there is nothing to keep alive and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}

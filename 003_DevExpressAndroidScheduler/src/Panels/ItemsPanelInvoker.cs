/*
 * Gives the runtime a concrete type for wrapping Java items-panel objects that have no managed
 * subclass, since ItemsPanel is abstract. It implements the abstract members by calling the Java
 * methods of the same names. It has its own _members table for the same Java class. Its
 * InvokeAbstract calls dispatch virtually on the Java object, so the object's real Java class
 * supplies the behaviour.
 */
using System;

using Java.Interop;
using Android.Runtime;

namespace DevExpress.Android.Scheduler.Panels {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/scheduler/panels/ItemsPanel", DoNotGenerateAcw=true)]
	internal class ItemsPanelInvoker : ItemsPanel {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ItemsPanel", typeof (ItemsPanelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so an invoker never creates a Java object; it only wraps
		/// an existing handle, with ownership set by transfer.
		/// </summary>
		public ItemsPanelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		#pragma warning disable 1591

		/// <summary>
		/// Passes both ints straight to Java and takes ownership of the returned local reference as
		/// a View wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("createViewStub", "(II)Landroid/view/View;", "GetCreateViewStub_IIHandler")]
		protected override unsafe global::Android.Views.View CreateViewStub (int p0, int p1)
		{
			const string __id = "createViewStub.(II)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Implements an abstract layout member by calling the Java method. A null view is sent as
		/// a null reference, and KeepAlive holds p0 until Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("managerLayoutChild", "(Landroid/view/View;IIII)V", "GetManagerLayoutChild_Landroid_view_View_IIIIHandler")]
		protected override unsafe void ManagerLayoutChild (global::Android.Views.View p0, int p1, int p2, int p3, int p4)
		{
			const string __id = "managerLayoutChild.(Landroid/view/View;IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Calls the Java measure method with the same argument handling as ManagerLayoutChild,
		/// keeping p0 alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("managerMeasureChild", "(Landroid/view/View;II)V", "GetManagerMeasureChild_Landroid_view_View_IIHandler")]
		protected override unsafe void ManagerMeasureChild (global::Android.Views.View p0, int p1, int p2)
		{
			const string __id = "managerMeasureChild.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		#pragma warning restore 1591
	}
}

/*
 * Wraps the Java DayNumberCellViewInfo class, which sits between CellViewInfo and
 * MonthCellViewInfo in the cell chain. Each level keeps its own static member table, and this one
 * backs the class handle, the member table and the threshold values returned here. There is no
 * public constructor, so wrappers appear only for Java objects that already exist. Recycle arrives
 * through CellViewInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Cells {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/cells/DayNumberCellViewInfo", DoNotGenerateAcw=true)]
	public class DayNumberCellViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/cells/DayNumberCellViewInfo", typeof (DayNumberCellViewInfo));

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
		protected DayNumberCellViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Binds a concrete Java subclass of HeaderContainerViewInfo that adds no members, so
 * TimeRulerWidth and its callbacks come from the base class. Managed code can create and wrap this
 * type directly, which the abstract base can only do through its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerHeaderContainerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Containers.HeaderContainerViewInfo {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes an existing reference up the chain without creating anything.
		/// </summary>
		protected TimeRulerHeaderContainerViewInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used for construction and for the class handle. The inherited TimeRulerWidth accessors
		/// keep using the base class's own table, with HeaderContainerViewInfo as its peer type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo", typeof (TimeRulerHeaderContainerViewInfo));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimeRulerHeaderContainerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}

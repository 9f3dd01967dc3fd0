/*
 * Creates, from .NET, a Java object that describes an update of one container: two int arrays of
 * indices and a flag for the whole container. The public constructor copies both arrays into new
 * Java arrays and asks the shared JniPeerMembers to build the Java object with the matching JNI
 * signature. It then binds the returned handle to this wrapper and releases its local array
 * references. The protected constructor instead wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Update {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/update/NativeContainerUpdate", DoNotGenerateAcw=true)]
	public class NativeContainerUpdate : global::Java.Lang.Object {
		/// <summary>
		/// Binds the managed type to its Java class name; every member below resolves the class and
		/// its constructor through this one shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/update/NativeContainerUpdate", typeof (NativeContainerUpdate));

		internal static IntPtr class_ref {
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
		protected NativeContainerUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature ([I[IZ)V means two int arrays and a boolean, in the order the arguments
		/// are packed below.
		/// </summary>
		[Register (".ctor", "([I[IZ)V", "")]
		public unsafe NativeContainerUpdate (int[] cellIndices, int[] appointmentIndices, bool entireContainer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([I[IZ)V";
			// A nonzero handle means a peer is already bound, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// The managed arrays are copied into new Java arrays; the Java constructor receives
			// these copies, not the arrays passed in.
			IntPtr native_cellIndices = JNIEnv.NewArray (cellIndices);
			IntPtr native_appointmentIndices = JNIEnv.NewArray (appointmentIndices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_cellIndices);
				__args [1] = new JniArgumentValue (native_appointmentIndices);
				__args [2] = new JniArgumentValue (entireContainer);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the returned local reference
				// before FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local array references are deleted only for arrays that were given; a null
				// argument leaves nothing to delete.
				if (cellIndices != null)
					JNIEnv.DeleteLocalRef (native_cellIndices);
				if (appointmentIndices != null)
					JNIEnv.DeleteLocalRef (native_appointmentIndices);
				// Keeps the managed arrays reachable until the native call has finished.
				global::System.GC.KeepAlive (cellIndices);
				global::System.GC.KeepAlive (appointmentIndices);
			}
		}
	}
}

/*
 * Creates, from .NET, a Java object that describes an update of a day view: two int arrays of
 * containers, a SparseArray of updated containers and a boolean, passed in that order to the Java
 * constructor. The two arrays are copied into new Java arrays, while the SparseArray is passed as
 * its existing Java handle, or as a null reference when it is null. Construction runs through the
 * shared JniPeerMembers. The protected constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Update {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/update/NativeDayViewUpdateDescriptor", DoNotGenerateAcw=true)]
	public class NativeDayViewUpdateDescriptor : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/update/NativeDayViewUpdateDescriptor", typeof (NativeDayViewUpdateDescriptor));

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
		protected NativeDayViewUpdateDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature lists the four argument types in order: two int arrays, an
		/// android.util.SparseArray and a boolean.
		/// </summary>
		[Register (".ctor", "([I[ILandroid/util/SparseArray;Z)V", "")]
		public unsafe NativeDayViewUpdateDescriptor (int[] newContainers, int[] oldContainers, global::Android.Util.SparseArray updatedContainers, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([I[ILandroid/util/SparseArray;Z)V";
			// Returns early when a peer is already bound, so only one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_newContainers = JNIEnv.NewArray (newContainers);
			IntPtr native_oldContainers = JNIEnv.NewArray (oldContainers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_newContainers);
				__args [1] = new JniArgumentValue (native_oldContainers);
				// A null SparseArray becomes IntPtr.Zero, which the Java constructor receives as
				// null.
				__args [2] = new JniArgumentValue ((updatedContainers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updatedContainers).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Ownership of the returned local reference passes to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java arrays are copies; the local references go once the constructor ran.
				if (newContainers != null)
					JNIEnv.DeleteLocalRef (native_newContainers);
				if (oldContainers != null)
					JNIEnv.DeleteLocalRef (native_oldContainers);
				global::System.GC.KeepAlive (newContainers);
				global::System.GC.KeepAlive (oldContainers);
				// The SparseArray wrapper must stay alive while its handle is used by the call; no
				// local reference was made for it, so none is deleted above.
				global::System.GC.KeepAlive (updatedContainers);
			}
		}
	}
}

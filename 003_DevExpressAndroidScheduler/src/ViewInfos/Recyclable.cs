/*
 * Root of these view-info wrappers; it derives straight from Java.Lang.Object and binds the Java
 * Recyclable class. Its static member table drives the peer-member properties and Recycle, the one
 * bound call, which the subclasses inherit. Those subclasses hide class_ref and override the peer
 * properties with their own tables. Recycle still looks up the Java method through this class's
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/Recyclable", DoNotGenerateAcw=true)]
	public abstract class Recyclable : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/Recyclable", typeof (Recyclable));

		/// <summary>
		/// Declared without 'new', unlike in the subclasses, which hide it with their own.
		/// </summary>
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
		protected Recyclable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Returns this object to the native view-info cache; NativeViewProviderContainer and
		// NativeViewProviderImpl fulfil their interfaces' Recycle through it.
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			// Key for the member cache: the Java method name plus its JNI signature, where ()V
			// means no parameters and a void return.
			const string __id = "recycle.()V";
			// The argument pointer is null because recycle takes no parameters; the lookup goes
			// through Recyclable's table even when called on a subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}

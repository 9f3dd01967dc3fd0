/*
 * Managed peer for a Java class that extends java.util.ArrayList. All list behaviour comes from
 * the Java.Util.ArrayList base; this type adds only its own JNI member table and two constructors,
 * one with no arguments and one taking an initial capacity. Both constructors create the Java
 * object in three steps: start the instance, attach the handle, then run the matching Java
 * constructor.
 */
namespace DevExpress.Android.Scheduler.ViewInfos.Appointments;

[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfos", DoNotGenerateAcw=true)]
public class AppointmentPositionViewInfos : global::Java.Util.ArrayList {
	/// <summary>
	/// Member table for this list class; the constructors look up "()V" and "(I)V" through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfos", typeof (AppointmentPositionViewInfos));

	internal new static nint class_ref {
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
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java list instead of creating a new one; transfer decides whether the peer
	/// owns the reference.
	/// </summary>
	protected AppointmentPositionViewInfos (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfos']/constructor[@name='AppointmentPositionViewInfos' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe AppointmentPositionViewInfos () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already attached, so no second list is made.
		if (Handle != global::System.IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// Takes over the local reference before the Java constructor runs, so managed callbacks
		// during construction can find this peer.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfos']/constructor[@name='AppointmentPositionViewInfos' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register (".ctor", "(I)V", "")]
	public unsafe AppointmentPositionViewInfos (int initialCapacity) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != global::System.IntPtr.Zero)
			return;

		// The capacity is the only JNI argument. "(I)V" selects the int constructor on the Java
		// side, and the same argument array must be passed to both StartCreateInstance and
		// FinishCreateInstance.
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (initialCapacity);
		var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor with the capacity after the handle has been attached.
		_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
	}

}

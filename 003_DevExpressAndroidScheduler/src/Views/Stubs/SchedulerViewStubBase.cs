/*
 * Wraps a Java view class so that .NET code can use it as an Android View. Its single constructor
 * is protected and wraps an existing Java object. Its one protected property, DefaultBackColor,
 * reads its value from the Java getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Stubs {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/stubs/SchedulerViewStubBase", DoNotGenerateAcw=true)]
	public class SchedulerViewStubBase : global::Android.Views.View {
		/// <summary>
		/// Resolves the Java class and its methods for every member of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/views/stubs/SchedulerViewStubBase", typeof (SchedulerViewStubBase));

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
		protected SchedulerViewStubBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The colour a stub paints when no colour was given; TimeRulerCellViewStub overrides it.
		protected virtual unsafe int DefaultBackColor {
			[Register ("getDefaultBackColor", "()I", "GetGetDefaultBackColorHandler")]
			get {
				const string __id = "getDefaultBackColor.()I";
				// The Java getter takes no arguments, so null is passed. The call is virtual, so
				// an override in the Java object's class decides the returned int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}

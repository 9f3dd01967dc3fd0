/*
 * Exposes a Java view-info class to managed code as a thin peer that declares no properties of its
 * own, so every member comes from HeaderViewInfo. The static `_members` table, keyed by the JNI
 * class path, supplies the class handle and method lookups. The public parameterless constructor
 * allocates a new Java instance. The protected handle constructor wraps a Java object that already
 * exists.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;

namespace DevExpress.Android.Scheduler.ViewInfos.Headers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='DateHeaderViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/headers/DateHeaderViewInfo", DoNotGenerateAcw=true)]
	public class DateHeaderViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo {
		/// <summary>
		/// Hides the base class's `class_ref` so that code naming this type gets this Java class
		/// rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAPeerMembers is populated in static constructor with the only requirement that marshal methods need to be registered in advance. This is explicitly handled by API consumers.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic parameter does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "XAPeerMembers is populated in static constructor with the only requirement that marshal methods need to be registered in advance. This is explicitly handled by API consumers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's own member table, so method IDs are resolved against this Java
			// class instead of HeaderViewInfo's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the binding runtime decide whether a call on a
			// managed subclass instance is dispatched virtually or non-virtually to this Java
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; `transfer` says whether this
		/// wrapper takes over the incoming JNI reference.
		/// </summary>
		protected DateHeaderViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/headers/DateHeaderViewInfo", typeof (DateHeaderViewInfo));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='DateHeaderViewInfo']/constructor[@name='DateHeaderViewInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateHeaderViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side created this object and is activating the
			// managed peer, so allocating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing the runtime type means a managed subclass gets its own registered Java
				// class allocated, not this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is set before the Java constructor runs, so callbacks made during
				// construction can find this managed peer; the local reference is taken over and
				// released.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

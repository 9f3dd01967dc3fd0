/*
 * Binds an abstract Java container whose Java form is generic over a HeaderViewInfo type; managed
 * code sees it without that type parameter. Its only member is the int TimeRulerWidth. Managed
 * reads and writes call Java's getter and setter, while Java reaches a managed override through
 * cached delegates and static n_ callbacks. An internal invoker subclass lets the runtime wrap
 * Java objects of this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	/// <summary>
	/// The type parameter recorded here exists only on the Java side; the managed class is not
	/// generic.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/HeaderContainerViewInfo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.devexpress.scheduler.viewInfos.headers.HeaderViewInfo"})]
	public abstract class HeaderContainerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.ItemContainerViewInfo {

		// Cached delegates that let Java call a managed TimeRulerWidth override. Each stays null
		// until its handler method first runs.
		static Delegate cb_getTimeRulerWidth_GetTimeRulerWidth_I;

		static Delegate cb_setTimeRulerWidth_SetTimeRulerWidth_I_V;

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

		// Called by the runtime and by subclass constructors. Passing IntPtr.Zero, as
		// TimeRulerHeaderContainerViewInfo does, leaves the handle unset for the subclass to fill.
		protected HeaderContainerViewInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/HeaderContainerViewInfo", typeof (HeaderContainerViewInfo));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe HeaderContainerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a derived constructor chains here, this creates the Java object for GetType().
			// The derived constructor then finds the handle set and returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		static Delegate GetGetTimeRulerWidthHandler ()
		{
			if (cb_getTimeRulerWidth_GetTimeRulerWidth_I == null)
				cb_getTimeRulerWidth_GetTimeRulerWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeRulerWidth);
			return cb_getTimeRulerWidth_GetTimeRulerWidth_I;
		}

		// Java calls this for getTimeRulerWidth on a managed override. The int is returned as is,
		// with no conversion or range check.
		static int n_GetTimeRulerWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.HeaderContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeRulerWidth;
		}

		static Delegate GetSetTimeRulerWidth_IHandler ()
		{
			if (cb_setTimeRulerWidth_SetTimeRulerWidth_I_V == null)
				cb_setTimeRulerWidth_SetTimeRulerWidth_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeRulerWidth_I);
			return cb_setTimeRulerWidth_SetTimeRulerWidth_I_V;
		}

		// The reverse of the getter: the Java int goes unchanged into the managed setter.
		static void n_SetTimeRulerWidth_I (IntPtr jnienv, IntPtr native__this, int timeRulerWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.HeaderContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TimeRulerWidth = timeRulerWidth;
		}

		// No value is stored in managed code. Every read and write goes to the Java object, so any
		// range rule or side effect comes from the Java getter and setter.
		public virtual unsafe int TimeRulerWidth {
			[global::Android.Runtime.Register ("getTimeRulerWidth", "()I", "GetGetTimeRulerWidthHandler")]
			get {
				const string __id = "getTimeRulerWidth.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setTimeRulerWidth", "(I)V", "GetSetTimeRulerWidth_IHandler")]
			set {
				const string __id = "setTimeRulerWidth.(I)V";
				// The int travels in a one-slot stack buffer. No JNI reference is created, so
				// nothing needs releasing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}

	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/HeaderContainerViewInfo", DoNotGenerateAcw=true)]
	internal class HeaderContainerViewInfoInvoker : HeaderContainerViewInfo {
		public HeaderContainerViewInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the invoker's own type as ManagedPeerType. Calls made through an invoker therefore
		/// dispatch virtually and reach the Java object's actual implementation.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/HeaderContainerViewInfo", typeof (HeaderContainerViewInfoInvoker));
	}
}

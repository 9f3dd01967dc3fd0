/*
 * Binds a concrete Java container class derived from ScrollableItemContainerViewInfo and exposes
 * one int property, TimeRulerWidth. Managed reads and writes call Java's getTimeRulerWidth and
 * setTimeRulerWidth through the shared _members table. Java reaches a managed override through
 * cached delegates and the static n_ callbacks. Unlike HeaderContainerViewInfo, this class can be
 * created directly from managed code and has no invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Containers {
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerCellContainerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.ScrollableItemContainerViewInfo {

		/// <summary>
		/// Delegate caches, filled on first request by the handler methods and reused after that.
		/// </summary>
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

		protected TimeRulerCellContainerViewInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ManagedPeerType is this exact type. The InvokeVirtual calls therefore dispatch virtually
		/// for a plain instance and non-virtually from managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo", typeof (TimeRulerCellContainerViewInfo));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimeRulerCellContainerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as happens when Java built the
			// object and is attaching this peer.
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

		/// <summary>
		/// Handles getTimeRulerWidth for a managed override. The Java this reference is borrowed,
		/// so the wrapper lookup takes no ownership.
		/// </summary>
		static int n_GetTimeRulerWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeRulerWidth;
		}

		static Delegate GetSetTimeRulerWidth_IHandler ()
		{
			if (cb_setTimeRulerWidth_SetTimeRulerWidth_I_V == null)
				cb_setTimeRulerWidth_SetTimeRulerWidth_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeRulerWidth_I);
			return cb_setTimeRulerWidth_SetTimeRulerWidth_I_V;
		}

		/// <summary>
		/// Setter callback: the Java int goes unchanged into the managed setter.
		/// </summary>
		static void n_SetTimeRulerWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TimeRulerWidth = width;
		}

		/// <summary>
		/// Holds no managed state. Every access is a JNI call, so the Java object alone decides
		/// what value a read returns after a write.
		/// </summary>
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
				// An int argument needs no JNI reference, so nothing has to be released after the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}

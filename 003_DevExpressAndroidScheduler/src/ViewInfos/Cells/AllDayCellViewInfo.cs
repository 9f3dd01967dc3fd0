/*
 * Wraps a Java all-day cell view-info object so managed code can read and write its left border
 * height, and so Java can reach managed overrides of that property. Managed reads and writes go
 * out through the shared _members table as virtual JNI calls. The static n_ methods carry calls
 * from Java back in, each bound to a delegate that is built once and cached. Construction either
 * adopts an existing Java handle or creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Cells {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.cells']/class[@name='AllDayCellViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/cells/AllDayCellViewInfo", DoNotGenerateAcw=true)]
	public class AllDayCellViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo {
		/// <summary>
		/// JNI lookup table keyed by the Java class name. Every call in this class resolves its
		/// method IDs through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/cells/AllDayCellViewInfo", typeof (AllDayCellViewInfo));

		/// <summary>
		/// Declared new to hide the base class_ref, so it yields this class's handle instead of the
		/// parent CellViewInfo's.
		/// </summary>
		internal new static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AllDayCellViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.cells']/class[@name='AllDayCellViewInfo']/constructor[@name='AllDayCellViewInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AllDayCellViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java built the object first and then this managed
			// peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance obtains the Java object for the runtime type, and SetHandle
			// adopts its local reference. The handle has to be set before FinishCreateInstance
			// completes construction.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getLeftBorderHeight_GetLeftBorderHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the getter. The callback delegate is
		/// created on the first request and reused afterwards.
		/// </summary>
		static Delegate GetGetLeftBorderHeightHandler ()
		{
			if (cb_getLeftBorderHeight_GetLeftBorderHeight_I == null)
				cb_getLeftBorderHeight_GetLeftBorderHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeftBorderHeight);
			return cb_getLeftBorderHeight_GetLeftBorderHeight_I;
		}

		/// <summary>
		/// Runs when Java calls getLeftBorderHeight on an object with a managed peer. It borrows
		/// the existing wrapper and returns the virtual property, so a managed override answers.
		/// </summary>
		static int n_GetLeftBorderHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Cells.AllDayCellViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftBorderHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setLeftBorderHeight_SetLeftBorderHeight_I_V;
#pragma warning disable 0169
		static Delegate GetSetLeftBorderHeight_IHandler ()
		{
			if (cb_setLeftBorderHeight_SetLeftBorderHeight_I_V == null)
				cb_setLeftBorderHeight_SetLeftBorderHeight_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLeftBorderHeight_I);
			return cb_setLeftBorderHeight_SetLeftBorderHeight_I_V;
		}

		static void n_SetLeftBorderHeight_I (IntPtr jnienv, IntPtr native__this, int leftBorderHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Cells.AllDayCellViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftBorderHeight = leftBorderHeight;
		}
#pragma warning restore 0169

		public virtual unsafe int LeftBorderHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.cells']/class[@name='AllDayCellViewInfo']/method[@name='getLeftBorderHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeftBorderHeight", "()I", "GetGetLeftBorderHeightHandler")]
			get {
				const string __id = "getLeftBorderHeight.()I";

				// __id pairs the method name with its JNI signature, here no arguments returning
				// int. The dispatch is virtual, so Java overrides run.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLeftBorderHeight", "(I)V", "GetSetLeftBorderHeight_IHandler")]
			set {
				const string __id = "setLeftBorderHeight.(I)V";
				try {
					// One stack slot holds the int argument. The finally block is empty because a
					// primitive creates no JNI reference to release.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}

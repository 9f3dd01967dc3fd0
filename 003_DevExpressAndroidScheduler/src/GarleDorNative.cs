/*
 * Exposes a Java class to managed code as a peer class whose members all go through one static
 * JniPeerMembers table keyed by the Java class name. An instance either wraps an existing Java
 * object or is made by calling the Java no-argument constructor. The two static methods pass their
 * arguments to Java static methods by JNI name and signature, and convert arrays on the way in and
 * out.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler
{
	[Register("com/devexpress/scheduler/GarleDorNative", DoNotGenerateAcw = true)]
	public partial class GarleDorNative : Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class; ThresholdClass hands the runtime the same value.
		/// </summary>
		internal static new System.IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		protected GarleDorNative(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='GarleDorNative']/constructor[@name='GarleDorNative' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe GarleDorNative() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so constructing a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps: allocate the Java object, take ownership of its local
			// reference through SetHandle, then run the Java ()V constructor with this peer
			// already attached.
			global::Java.Interop.JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/scheduler/GarleDorNative", typeof(GarleDorNative));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='GarleDorNative']/method[@name='calculateAppointmentLayout' and count(parameter)=8 and parameter[1][@type='int[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("calculateAppointmentLayout", "([I[IIIIDDZ)[D", "")]
		public unsafe static double[] CalculateAppointmentLayout(int[] p0, int[] p1, int p2, int p3, int p4, double p5, double p6, bool p7)
		{
			// p0 and p1 are copied into new Java int arrays, and the finally block releases those
			// local references.
			var p0_ = global::Android.Runtime.JNIEnv.NewArray(p0);
			var p1_ = global::Android.Runtime.JNIEnv.NewArray(p1);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[8];
				__args[0] = new global::Java.Interop.JniArgumentValue(p0_);
				__args[1] = new global::Java.Interop.JniArgumentValue(p1_);
				__args[2] = new global::Java.Interop.JniArgumentValue(p2);
				__args[3] = new global::Java.Interop.JniArgumentValue(p3);
				__args[4] = new global::Java.Interop.JniArgumentValue(p4);
				__args[5] = new global::Java.Interop.JniArgumentValue(p5);
				__args[6] = new global::Java.Interop.JniArgumentValue(p6);
				__args[7] = new global::Java.Interop.JniArgumentValue(p7);
				// The signature ([I[IIIIDDZ)[D takes two int arrays, three ints, two doubles and a
				// boolean, and returns a double array.
				var __rm = _members.StaticMethods.InvokeObjectMethod("calculateAppointmentLayout.([I[IIIIDDZ)[D", __args);
				// TransferLocalRef lets GetArray release the returned Java reference once it has
				// copied it into a managed double[].
				return (double[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double));
			}
			finally
			{
				if (p0 != null)
				{
					// Copying back makes any values the Java method wrote into the array reach the
					// caller's p0. A null p0 skips both the copy and the release.
					global::Android.Runtime.JNIEnv.CopyArray(p0_, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(p0_);
				}
				if (p1 != null)
				{
					global::Android.Runtime.JNIEnv.CopyArray(p1_, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(p1_);
				}
				// Keeps both managed arrays reachable until the native call and the copy-back have
				// finished.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='GarleDorNative']/method[@name='nativeIsVisibleOverlay' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute("nativeIsVisibleOverlay", "()Z", "")]
		public unsafe static bool NativeIsVisibleOverlay()
		{
			return _members.StaticMethods.InvokeBooleanMethod("nativeIsVisibleOverlay.()Z", null);
		}
	}
}

/*
 * Wraps a Java object that records a hit-test result: a pair of int coordinates, a
 * SchedulerHitTest kind and a java.util.Queue of indices. Each property reads or writes the Java
 * field directly on every access and keeps no managed copy, so a value that Java sets is seen on
 * the next read. The three constructors create the Java object from x, y and the kind. Two of them
 * also take an int or long array, which is marshaled to a Java array for the call and copied back
 * afterwards. Every JNI lookup goes through the single _members table at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Hittesting
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo", DoNotGenerateAcw=true)]
	public class SchedulerHitInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/field[@name='hitTest']"
		[Register ("hitTest")]
		public global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest? HitTest {
			// Reads the live Java field on every call; the result is nullable because the field
			// can hold null.
			get {
				// The id joins the Java field name and its JNI type signature with a dot, and it
				// must match the Java field exactly for the lookup to succeed.
				const string __id = "hitTest.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "hitTest.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
				// A fresh local reference is made for the write and released in finally, so
				// repeated sets do not fill the JNI local reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/field[@name='indices']"
		[Register ("indices")]
		public global::Java.Util.IQueue? Indices {
			get {
				const string __id = "indices.Ljava/util/Queue;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field's Java type is java.util.Queue, so the reference is wrapped as the
				// IQueue interface rather than a concrete class.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "indices.Ljava/util/Queue;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/field[@name='x']"
		[Register ("x")]
		public int X {
			get {
				// "I" is the JNI signature of a Java int, so the primitive is read by value with
				// no object reference involved.
				const string __id = "x.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "x.I";
				// Primitive writes pass the value directly, with no local reference to release
				// afterwards.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/field[@name='y']"
		[Register ("y")]
		public int Y {
			get {
				const string __id = "y.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "y.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// JNI class handle of SchedulerHitInfo, shared with the member table below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one.
		/// </summary>
		protected SchedulerHitInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/constructor[@name='SchedulerHitInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.scheduler.views.hittesting.SchedulerHitTest']]"
		[Register (".ctor", "(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;)V", "")]
		public unsafe SchedulerHitInfo (int x, int y, global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest? hitTest) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side is activating this peer for an object it
			// already made, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// A null hitTest is passed to the Java constructor as a null reference.
				__args [2] = new JniArgumentValue ((hitTest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTest).Handle);
				// The Java object is allocated and the handle is registered before
				// FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction resolve to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;)V", this, __args);
			} finally {
				// Keeps hitTest's wrapper alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (hitTest);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/constructor[@name='SchedulerHitInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.scheduler.views.hittesting.SchedulerHitTest'] and parameter[4][@type='int...']]"
		[Register (".ctor", "(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;[I)V", "")]
		public unsafe SchedulerHitInfo (int x, int y, global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest? hitTest, params int[]? indices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed ints into a new Java int[] that is passed as the fourth
			// constructor argument.
			var native_indices = JNIEnv.NewArray (indices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue ((hitTest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTest).Handle);
				__args [3] = new JniArgumentValue (native_indices);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;[I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;[I)V", this, __args);
			} finally {
				// Only a non-null array has its contents copied back from the Java array and the
				// local array reference released. For example, if {1, 2} is passed and the Java
				// constructor writes 7 into element 0, indices holds {7, 2} after the call.
				if (indices != null) {
					JNIEnv.CopyArray (native_indices, indices);
					JNIEnv.DeleteLocalRef (native_indices);
				}

				global::System.GC.KeepAlive (hitTest);
				global::System.GC.KeepAlive (indices);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitInfo']/constructor[@name='SchedulerHitInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.scheduler.views.hittesting.SchedulerHitTest'] and parameter[4][@type='long...']]"
		[Register (".ctor", "(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;[J)V", "")]
		public unsafe SchedulerHitInfo (int x, int y, global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest? hitTest, params long[]? indices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same marshaling as the int[] overload, but with a Java long[]; the [J in the
			// signature selects this Java constructor.
			var native_indices = JNIEnv.NewArray (indices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue ((hitTest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTest).Handle);
				__args [3] = new JniArgumentValue (native_indices);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;[J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;[J)V", this, __args);
			} finally {
				if (indices != null) {
					JNIEnv.CopyArray (native_indices, indices);
					JNIEnv.DeleteLocalRef (native_indices);
				}

				global::System.GC.KeepAlive (hitTest);
				global::System.GC.KeepAlive (indices);
			}
		}

		/// <summary>
		/// JNI lookup table shared by every field accessor and constructor in this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo", typeof (SchedulerHitInfo));
	}
}

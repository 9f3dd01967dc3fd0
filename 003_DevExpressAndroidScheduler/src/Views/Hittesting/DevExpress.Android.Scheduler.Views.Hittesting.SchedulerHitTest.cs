/*
 * Binds a Java enum of hit-test kinds so that managed code can pass and compare its constants.
 * Each of the seven static properties reads the matching static field of the Java enum through JNI
 * on every access and wraps the reference it gets back. ValueOf and Values call the enum's own
 * static valueOf and values methods. There is no public constructor: instances come only from
 * wrapping existing Java constants through the internal constructor the runtime uses.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views.Hittesting
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/hittesting/SchedulerHitTest", DoNotGenerateAcw=true)]
	public sealed class SchedulerHitTest : global::Java.Lang.Enum {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='AllDayAreaAppointment']"
		[Register ("AllDayAreaAppointment")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest AllDayAreaAppointment {
			// Reads the Java static field anew on each call rather than caching a wrapper.
			get {
				// The id joins the constant's name and the enum's JNI type signature; it must
				// match the Java field exactly or the lookup fails.
				const string __id = "AllDayAreaAppointment.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the static read is handed over to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='AllDayAreaCell']"
		[Register ("AllDayAreaCell")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest AllDayAreaCell {
			get {
				// Like every constant here, the id names the field and declares its type as this
				// enum class itself.
				const string __id = "AllDayAreaCell.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='Appointment']"
		[Register ("Appointment")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest Appointment {
			get {
				const string __id = "Appointment.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='Cell']"
		[Register ("Cell")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest Cell {
			get {
				const string __id = "Cell.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='DayHeader']"
		[Register ("DayHeader")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest DayHeader {
			get {
				const string __id = "DayHeader.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='TimeRulerCell']"
		[Register ("TimeRulerCell")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest TimeRulerCell {
			get {
				const string __id = "TimeRulerCell.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/field[@name='TimeRulerHeader']"
		[Register ("TimeRulerHeader")]
		public static global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest TimeRulerHeader {
			get {
				const string __id = "TimeRulerHeader.Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

		/// <summary>
		/// JNI class handle of the Java enum, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and managed type this peer binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so that only the runtime, when it wraps existing Java constants, creates
		/// instances; managed code cannot make new enum values.
		/// </summary>
		internal SchedulerHitTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest ValueOf (string name)
		{
			// Converts name to a Java string local reference, which is deleted in finally even if
			// valueOf throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the constant name exactly and is case-sensitive, so
				// "cell" does not find Cell. An unknown name makes Java throw
				// IllegalArgumentException, which surfaces here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.views.hittesting']/class[@name='SchedulerHitTest']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest?[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;";
			// Java's values() returns the constants in their Java declaration order, in a new
			// array on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the returned Java array into a managed array of SchedulerHitTest
			// wrappers and takes over its local reference.
			return (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest));
		}

		/// <summary>
		/// Lookup table for the enum's static fields and static methods.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/views/hittesting/SchedulerHitTest", typeof (SchedulerHitTest));
	}
}

/*
 * Provides a concrete managed type for the abstract day-number view, so the runtime has something
 * to instantiate when it must wrap a Java instance of that class for which no managed subclass
 * exists. It keeps its own peer members tied to the same Java class and adds no methods, so every
 * call goes through the inherited bindings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Views {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.views']/class[@name='DayNumberCellView']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/views/DayNumberCellView", DoNotGenerateAcw=true)]
	internal class DayNumberCellViewInvoker : global::DevExpress.Android.Scheduler.Views.DayNumberCellView {
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved with [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved with [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as the base binding, but tied to this invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/views/DayNumberCellView", typeof (DayNumberCellViewInvoker));

		/// <summary>
		/// The only constructor: it wraps an existing Java object and passes the handle and
		/// ownership straight to the base.
		/// </summary>
		public DayNumberCellViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

	}
}

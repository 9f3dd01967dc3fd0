/*
 * Wraps a Java time-ruler view-info object that holds two container view-infos, one for cells and
 * one for headers, and reports a read-only `int` width. Each property reads or writes the Java
 * object through the static `_members` table, looking up JNI method IDs by "name.signature"
 * strings. Each accessor has a cached static delegate and an `n_` callback, so a managed subclass
 * that overrides a property is reached when Java calls the matching getter or setter. Instances
 * are either created by the public parameterless constructor, which allocates a Java object, or
 * wrap an existing Java object through the protected handle constructor.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Timeruler {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo", DoNotGenerateAcw=true)]
	public class TimeRulerViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Recyclable {
		/// <summary>
		/// Static JNI class handle for this Java type, hiding the one inherited from Recyclable.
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
			// Own member table, so that "getCellContainer", "getHeaderContainer" and "getWidth"
			// are resolved on this Java class and not on Recyclable.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used by the runtime's dispatch check: calls from a managed subclass go non-virtually
			// to this class's Java implementation, so they do not loop back into the override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with this Java class; instances whose runtime type matches
			// are called virtually.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when a Java-created object crosses into managed code; no new
		/// Java object is made.
		/// </summary>
		protected TimeRulerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table created once per type from the JNI class path; it caches method IDs for all
		/// three properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo", typeof (TimeRulerViewInfo));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']/constructor[@name='TimeRulerViewInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimeRulerViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Return early when the handle is already set, for example during activation from
			// Java, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance allocates the Java object for this runtime type, and
				// SetHandle binds it while releasing the local reference. FinishCreateInstance
				// then invokes "()V"; this order lets Java-side callbacks during construction
				// resolve this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily built callback delegate for `getCellContainer`, kept in a static field so it is
		/// created at most once in ordinary use.
		/// </summary>
		static Delegate? cb_getCellContainer_GetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the getter's Register attribute; it supplies the native callback
		/// when a managed subclass overrides CellContainer.
		/// </summary>
		static Delegate GetGetCellContainerHandler ()
		{
			if (cb_getCellContainer_GetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_ == null)
				cb_getCellContainer_GetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellContainer);
			return cb_getCellContainer_GetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_;
		}

		/// <summary>
		/// Java-to-managed path for `getCellContainer`: it finds the managed peer without owning
		/// the incoming reference and reads the possibly overridden property.
		/// </summary>
		static IntPtr n_GetCellContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new local reference for Java; null becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.CellContainer);
		}
#pragma warning restore 0169

		static Delegate? cb_setCellContainer_SetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_Handler ()
		{
			if (cb_setCellContainer_SetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo__V == null)
				cb_setCellContainer_SetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_);
			return cb_setCellContainer_SetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed path for `setCellContainer`.
		/// </summary>
		static void n_SetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellContainerViewInfo)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java argument to its managed wrapper; a zero handle becomes null and is
			// assigned as null.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo? cellContainerViewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo> (native_cellContainerViewInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.CellContainer = cellContainerViewInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cell container held by the Java object; virtual, so subclasses can intercept both reads
		/// and writes coming from Java.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo? CellContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']/method[@name='getCellContainer' and count(parameter)=0]"
			[Register ("getCellContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;", "GetGetCellContainerHandler")]
			get {
				const string __id = "getCellContainer.()Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;";
				try {
					// The Java getter is invoked and its local reference is handed to GetObject,
					// which releases it; a null result returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']/method[@name='setCellContainer' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.TimeRulerCellContainerViewInfo']]"
			[Register ("setCellContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;)V", "GetSetCellContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerCellContainerViewInfo_Handler")]
			set {
				const string __id = "setCellContainer.(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent to Java as a zero handle, so the Java field is set to null
					// rather than the call failing.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds `value` alive until the Java call is done; otherwise its peer could be
					// finalized and its handle invalidated during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getHeaderContainer` callback; it is built the first time the
		/// handler method is asked for one.
		/// </summary>
		static Delegate? cb_getHeaderContainer_GetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetHeaderContainerHandler ()
		{
			if (cb_getHeaderContainer_GetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_ == null)
				cb_getHeaderContainer_GetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderContainer);
			return cb_getHeaderContainer_GetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_;
		}

		static IntPtr n_GetHeaderContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the header container as a new local JNI reference, or a zero handle when it
			// is null.
			return JNIEnv.ToLocalJniHandle (__this.HeaderContainer);
		}
#pragma warning restore 0169

		static Delegate? cb_setHeaderContainer_SetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_Handler ()
		{
			if (cb_setHeaderContainer_SetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V == null)
				cb_setHeaderContainer_SetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_);
			return cb_setHeaderContainer_SetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo__V;
		}

		/// <summary>
		/// Java-to-managed path for `setHeaderContainer`; the value flows through the managed
		/// setter so an override sees it.
		/// </summary>
		static void n_SetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerContainerViewInfo)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns an existing wrapper for a known Java object, or creates one; a
			// zero handle gives null.
			global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo? headerContainerViewInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo> (native_headerContainerViewInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderContainer = headerContainerViewInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Header container held by the Java object, with the same get, set and null handling as
		/// CellContainer.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo? HeaderContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']/method[@name='getHeaderContainer' and count(parameter)=0]"
			[Register ("getHeaderContainer", "()Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;", "GetGetHeaderContainerHandler")]
			get {
				const string __id = "getHeaderContainer.()Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to GetObject, so no
					// reference is left behind after the call.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']/method[@name='setHeaderContainer' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.TimeRulerHeaderContainerViewInfo']]"
			[Register ("setHeaderContainer", "(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;)V", "GetSetHeaderContainer_Lcom_devexpress_scheduler_viewInfos_containers_TimeRulerHeaderContainerViewInfo_Handler")]
			set {
				const string __id = "setHeaderContainer.(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A single argument slot on the stack carries the object handle, or zero for
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument wrapper reachable until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getWidth` callback; there is no setter counterpart because the
		/// property is read-only.
		/// </summary>
		static Delegate? cb_getWidth_GetWidth_I;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth_GetWidth_I == null)
				cb_getWidth_GetWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth_GetWidth_I;
		}

		/// <summary>
		/// Java entry point for `getWidth` when a managed subclass overrides Width; it returns the
		/// managed value directly as a JNI `int`.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only `getWidth` is bound, so writes go through whatever Java logic computes
		/// the width.
		/// </summary>
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.timeruler']/class[@name='TimeRulerViewInfo']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				// Method key "getWidth.()I": the name plus a JNI signature with no parameters and
				// an `int` return.
				const string __id = "getWidth.()I";
				try {
					// The result is the raw Java `int` and needs no reference handling.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}

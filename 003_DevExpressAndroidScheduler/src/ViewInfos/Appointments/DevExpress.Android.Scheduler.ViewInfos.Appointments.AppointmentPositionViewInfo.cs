/*
 * Exposes a Java object that records an appointment position to .NET as a managed peer. Its six
 * properties (Column, ColumnSpan, ColumnsCount, Id, Row, RowSpan) keep no managed state: every
 * getter and setter calls the matching Java get/set method through JNI, using the shared static
 * _members table. Calls also run the other way. For each accessor there is a static n_* callback
 * that Java can invoke; it finds the managed peer and reads or writes the virtual property, so an
 * override in a .NET subclass supplies the answer. The Get*Handler methods build these callbacks
 * on first use and cache them in static delegate fields, and each Register attribute names the
 * handler for its Java method.
 */
namespace DevExpress.Android.Scheduler.ViewInfos.Appointments;

[global::Android.Runtime.Register("com/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfo", DoNotGenerateAcw=true)]
public class AppointmentPositionViewInfo : Recyclable {
	/// <summary>
	/// Binds the JNI class name to this managed type. The constructor, every property accessor and
	/// the overrides below resolve their Java class and method IDs through this one static
	/// instance, so the string must match the class the Register attribute names.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfo", typeof (AppointmentPositionViewInfo));

	internal new static nint class_ref {
		get {
			// Hides the base class_ref so code in this type gets the JNI class handle of this Java
			// class rather than of the base Java class.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Overriding this makes the inherited peer machinery, such as method dispatch, use this
		// type's member table instead of the base type's.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// The runtime compares the instance's actual type against ThresholdClass and ThresholdType
		// when choosing how to dispatch a Java call. This lets a managed subclass that overrides a
		// property still reach the Java implementation through base calls.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Returns this class's Type, which the dispatch check uses as the boundary between this
		// binding and managed subclasses.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one; transfer tells the base whether the
	/// peer takes over the given JNI reference or only borrows it.
	/// </summary>
	protected AppointmentPositionViewInfo (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/constructor[@name='AppointmentPositionViewInfo' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe AppointmentPositionViewInfo () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// The base was given a zero handle, so a non-zero Handle here means a Java object is
		// already attached, and returning avoids creating a second one.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// Passes the no-argument "()V" signature and the runtime type, so a managed subclass gets
		// an instance of its own registered Java type rather than of this base class.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle is attached before FinishCreateInstance runs the Java constructor, so a
		// callback into managed code during construction can already resolve this peer.
		// TransferLocalRef makes the peer take over the local reference.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}


	/// <summary>
	/// Cached callback for Java's getColumn; it stays null until the runtime first asks for the
	/// handler.
	/// </summary>
	static global::System.Delegate? cb_getColumn_GetColumn_D;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute on the Column getter. The runtime calls it when it registers
	/// a managed subclass that overrides Column, and later calls return the same cached delegate.
	/// </summary>
	static global::System.Delegate GetGetColumnHandler ()
	{
		if (cb_getColumn_GetColumn_D is null)
			cb_getColumn_GetColumn_D = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetColumn);
		return cb_getColumn_GetColumn_D;
	}

	/// <summary>
	/// Entry point when Java calls getColumn on an object whose managed type overrides Column: it
	/// resolves the managed peer and reads the virtual property, so the override's value is
	/// returned.
	/// </summary>
	static double n_GetColumn (nint jnienv, nint native__this)
	{
		// DoNotTransfer because the this reference belongs to the JNI call frame; the peer lookup
		// must neither take ownership of it nor release it.
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.Column;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback for Java's setColumn, created on the first request.
	/// </summary>
	static global::System.Delegate? cb_setColumn_SetColumn_D_V;
#pragma warning disable 0169
	static global::System.Delegate GetSetColumn_DHandler ()
	{
		if (cb_setColumn_SetColumn_D_V is null)
			cb_setColumn_SetColumn_D_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetColumn_D);
		return cb_setColumn_SetColumn_D_V;
	}

	/// <summary>
	/// Forwards the value passed to Java's setColumn into the managed Column setter, so an override
	/// sees it.
	/// </summary>
	static void n_SetColumn_D (nint jnienv, nint native__this, double column)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Column = column;
	}
#pragma warning restore 0169

	/// <summary>
	/// The value lives only in the Java object, with no managed backing field, so every read and
	/// write crosses JNI.
	/// </summary>
	public virtual unsafe double Column {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/method[@name='getColumn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getColumn", "()D", "GetGetColumnHandler")]
		get {
			// The key joins the Java method name to its JNI signature. "()D" means no parameters
			// and a double result, and it must match the Java method exactly for the lookup to
			// succeed.
			const string __id = "getColumn.()D";
			// Virtual invocation, so an override of getColumn in a Java subclass is honoured.
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setColumn", "(D)V", "GetSetColumn_DHandler")]
		set {
			const string __id = "setColumn.(D)V";
			// Reserves one JNI argument slot on the stack, which is why the accessor is marked
			// unsafe. For example, setting Column to 3.5 packs 3.5 into this slot and calls
			// setColumn(D)V.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}


	/// <summary>
	/// ColumnSpan repeats the Column pattern: a cached getter callback, a cached setter callback,
	/// and a property that forwards to Java.
	/// </summary>
	static global::System.Delegate? cb_getColumnSpan_GetColumnSpan_D;
#pragma warning disable 0169
	static global::System.Delegate GetGetColumnSpanHandler ()
	{
		if (cb_getColumnSpan_GetColumnSpan_D is null)
			cb_getColumnSpan_GetColumnSpan_D = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetColumnSpan);
		return cb_getColumnSpan_GetColumnSpan_D;
	}

	static double n_GetColumnSpan (nint jnienv, nint native__this)
	{
		// Resolves the borrowed this reference to its peer and returns the virtual ColumnSpan, so
		// a managed override answers Java's getColumnSpan.
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.ColumnSpan;
	}
#pragma warning restore 0169

	static global::System.Delegate? cb_setColumnSpan_SetColumnSpan_D_V;
#pragma warning disable 0169
	static global::System.Delegate GetSetColumnSpan_DHandler ()
	{
		if (cb_setColumnSpan_SetColumnSpan_D_V is null)
			cb_setColumnSpan_SetColumnSpan_D_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetColumnSpan_D);
		return cb_setColumnSpan_SetColumnSpan_D_V;
	}

	static void n_SetColumnSpan_D (nint jnienv, nint native__this, double columnSpan)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Passes the argument from Java's setColumnSpan to the managed setter.
		__this.ColumnSpan = columnSpan;
	}
#pragma warning restore 0169

	public virtual unsafe double ColumnSpan {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/method[@name='getColumnSpan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getColumnSpan", "()D", "GetGetColumnSpanHandler")]
		get {
			// "()D" again: no parameters and a double result, so the span can be fractional, like
			// Column.
			const string __id = "getColumnSpan.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setColumnSpan", "(D)V", "GetSetColumnSpan_DHandler")]
		set {
			const string __id = "setColumnSpan.(D)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}


	static global::System.Delegate? cb_getColumnsCount_GetColumnsCount_I;
#pragma warning disable 0169
	static global::System.Delegate GetGetColumnsCountHandler ()
	{
		if (cb_getColumnsCount_GetColumnsCount_I is null)
			cb_getColumnsCount_GetColumnsCount_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnsCount);
		return cb_getColumnsCount_GetColumnsCount_I;
	}

	static int n_GetColumnsCount (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Reads the virtual property, so a managed override supplies the count Java receives.
		return __this.ColumnsCount;
	}
#pragma warning restore 0169

	static global::System.Delegate? cb_setColumnsCount_SetColumnsCount_I_V;
#pragma warning disable 0169
	static global::System.Delegate GetSetColumnsCount_IHandler ()
	{
		if (cb_setColumnsCount_SetColumnsCount_I_V is null)
			cb_setColumnsCount_SetColumnsCount_I_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColumnsCount_I);
		return cb_setColumnsCount_SetColumnsCount_I_V;
	}

	static void n_SetColumnsCount_I (nint jnienv, nint native__this, int columnsCount)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ColumnsCount = columnsCount;
	}
#pragma warning restore 0169

	public virtual unsafe int ColumnsCount {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/method[@name='getColumnsCount' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getColumnsCount", "()I", "GetGetColumnsCountHandler")]
		get {
			const string __id = "getColumnsCount.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setColumnsCount", "(I)V", "GetSetColumnsCount_IHandler")]
		set {
			const string __id = "setColumnsCount.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}


	/// <summary>
	/// Id uses JNI type J, a 64-bit long, in its signatures and marshal delegate shapes.
	/// </summary>
	static global::System.Delegate? cb_getId_GetId_J;
#pragma warning disable 0169
	static global::System.Delegate GetGetIdHandler ()
	{
		if (cb_getId_GetId_J is null)
			cb_getId_GetId_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
		return cb_getId_GetId_J;
	}

	static long n_GetId (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Returns the managed peer's Id, which comes from an override or, by default, from the
		// Java getter.
		return __this.Id;
	}
#pragma warning restore 0169

	static global::System.Delegate? cb_setId_SetId_J_V;
#pragma warning disable 0169
	static global::System.Delegate GetSetId_JHandler ()
	{
		if (cb_setId_SetId_J_V is null)
			cb_setId_SetId_J_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetId_J);
		return cb_setId_SetId_J_V;
	}

	static void n_SetId_J (nint jnienv, nint native__this, long id)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Id = id;
	}
#pragma warning restore 0169

	public virtual unsafe long Id {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/method[@name='getId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getId", "()J", "GetGetIdHandler")]
		get {
			const string __id = "getId.()J";
			// "()J" returns a Java long, read through the Int64 invoke so the full 64-bit value
			// arrives unchanged.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setId", "(J)V", "GetSetId_JHandler")]
		set {
			const string __id = "setId.(J)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The long goes into the single argument slot as one jvalue.
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}


	/// <summary>
	/// Row follows the Column pattern with double values: cached callbacks plus a property that
	/// forwards to getRow and setRow.
	/// </summary>
	static global::System.Delegate? cb_getRow_GetRow_D;
#pragma warning disable 0169
	static global::System.Delegate GetGetRowHandler ()
	{
		if (cb_getRow_GetRow_D is null)
			cb_getRow_GetRow_D = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetRow);
		return cb_getRow_GetRow_D;
	}

	static double n_GetRow (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.Row;
	}
#pragma warning restore 0169

	static global::System.Delegate? cb_setRow_SetRow_D_V;
#pragma warning disable 0169
	static global::System.Delegate GetSetRow_DHandler ()
	{
		if (cb_setRow_SetRow_D_V is null)
			cb_setRow_SetRow_D_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetRow_D);
		return cb_setRow_SetRow_D_V;
	}

	static void n_SetRow_D (nint jnienv, nint native__this, double row)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Forwards Java's setRow argument to the managed Row setter.
		__this.Row = row;
	}
#pragma warning restore 0169

	public virtual unsafe double Row {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/method[@name='getRow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRow", "()D", "GetGetRowHandler")]
		get {
			const string __id = "getRow.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setRow", "(D)V", "GetSetRow_DHandler")]
		set {
			const string __id = "setRow.(D)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}


	/// <summary>
	/// RowSpan follows the same double-valued pattern, paired with getRowSpan and setRowSpan.
	/// </summary>
	static global::System.Delegate? cb_getRowSpan_GetRowSpan_D;
#pragma warning disable 0169
	static global::System.Delegate GetGetRowSpanHandler ()
	{
		if (cb_getRowSpan_GetRowSpan_D is null)
			cb_getRowSpan_GetRowSpan_D = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetRowSpan);
		return cb_getRowSpan_GetRowSpan_D;
	}

	static double n_GetRowSpan (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.RowSpan;
	}
#pragma warning restore 0169

	static global::System.Delegate? cb_setRowSpan_SetRowSpan_D_V;
#pragma warning disable 0169
	static global::System.Delegate GetSetRowSpan_DHandler ()
	{
		if (cb_setRowSpan_SetRowSpan_D_V is null)
			cb_setRowSpan_SetRowSpan_D_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetRowSpan_D);
		return cb_setRowSpan_SetRowSpan_D_V;
	}

	static void n_SetRowSpan_D (nint jnienv, nint native__this, double rowSpan)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Forwards Java's setRowSpan argument to the managed RowSpan setter.
		__this.RowSpan = rowSpan;
	}
#pragma warning restore 0169

	public virtual unsafe double RowSpan {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentPositionViewInfo']/method[@name='getRowSpan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRowSpan", "()D", "GetGetRowSpanHandler")]
		get {
			const string __id = "getRowSpan.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setRowSpan", "(D)V", "GetSetRowSpan_DHandler")]
		set {
			const string __id = "setRowSpan.(D)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			// Calls the Java setter virtually with the one packed argument; nothing is stored on
			// the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

}

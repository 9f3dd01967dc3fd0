/*
 * Lets C# call the static factory methods of the Java class NativeObjectFactory, which build the
 * view-info, container and provider objects used to lay out day, week, time-ruler and month views.
 * Each wrapper follows the same steps: it turns managed int arrays, lists and strings into Java
 * local references, packs every argument into a stack block in Java signature order, calls the
 * Java static through the shared _members table, and wraps the returned reference as a managed
 * peer that owns it. Finally blocks free the temporary local references, copy int arrays back into
 * the caller's arrays, and keep object arguments alive until Java has returned. The parameter
 * types set the build order. Text elements and provider containers come first, then cells and cell
 * or appointment containers. Day, week and time-ruler containers follow, and the day and month
 * view infos come last, because they take those earlier results as arguments.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/NativeObjectFactory", DoNotGenerateAcw=true)]
	public sealed class NativeObjectFactory : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/field[@last-java-access='public static' and @name='ViewInfosCache' and @type='java.util.HashMap']"
		[global::Android.Runtime.Register ("ViewInfosCache")]
		public static global::System.Collections.IDictionary ViewInfosCache {
			get {
				// Reads the static HashMap field from Java on every access rather than caching it,
				// so the result follows whatever the Java field holds at that moment. The key
				// joins the field name and its JNI type with a dot, which is the form _members
				// expects. TransferLocalRef hands the fresh local reference to the JavaDictionary
				// wrapper, so this getter deletes nothing itself.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("ViewInfosCache.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Gives code elsewhere in this assembly the JNI class handle that _members
				// resolved for com/devexpress/scheduler/NativeObjectFactory. It is the same handle
				// ThresholdClass returns, so both always name the same Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The three overrides below serve the Java.Lang.Object base class rather than callers of
		/// the factory. The attributes hide them from debugger views and from editor completion so
		/// they do not crowd the static API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static member table, so any lookup the base class makes for this
			// object resolves against the same Java class as the static wrappers below.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this binding represents when it chooses how to dispatch inherited Java calls. The
			// class is sealed, so no managed subclass can differ from this pair.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(NativeObjectFactory) passed when _members was built,
			// so this always reports the sealed binding type itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java NativeObjectFactory handle. transfer states whether the new
		/// wrapper takes over, copies or leaves the caller's reference. Being internal, it gives
		/// outside code no way to create instances, and all factory methods are static anyway.
		/// </summary>
		internal NativeObjectFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static field initializers run when the type is first touched, so _members is ready
		/// before any property or factory here reads it, even though it is declared below them.
		/// Every wrapper looks up its Java static by a key of the form name.signature. A key that
		/// does not match the Java declaration exactly is found wrong only when that wrapper runs,
		/// not when the code compiles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/NativeObjectFactory", typeof (NativeObjectFactory));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='CreateMonthCellViewInfo' and count(parameter)=7 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
		[global::Android.Runtime.Register ("CreateMonthCellViewInfo", "([IIIIIILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/cells/MonthCellViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Cells.MonthCellViewInfo CreateMonthCellViewInfo (int[] borderThickness, int backColor, int alternateBackColor, int leftBorderColor, int bottomBorderColor, int dayHeaderHeight, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo textElement)
		{
			// Copies the caller's border values into a new Java int[] whose local reference this
			// method must release. It is created before the try, so the finally block always has
			// the handle to clean up.
			IntPtr native_borderThickness = global::Android.Runtime.JNIEnv.NewArray (borderThickness);
			try {
				// Seven slots on the stack, one per Java parameter and in signature order: the int
				// array, five ints, then the text element object. stackalloc memory lasts only for
				// this call, which is all the JNI invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_borderThickness);
				__args [1] = new JniArgumentValue (backColor);
				__args [2] = new JniArgumentValue (alternateBackColor);
				__args [3] = new JniArgumentValue (leftBorderColor);
				__args [4] = new JniArgumentValue (bottomBorderColor);
				__args [5] = new JniArgumentValue (dayHeaderHeight);
				// A null text element travels as IntPtr.Zero and reaches Java as null; otherwise
				// the raw handle of its Java peer is sent. Because only the raw handle crosses,
				// textElement is kept alive in the finally.
				__args [6] = new JniArgumentValue (textElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) textElement).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("CreateMonthCellViewInfo.([IIIIIILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/cells/MonthCellViewInfo;", __args);
				// GetObject with TransferLocalRef makes the returned MonthCellViewInfo wrapper own
				// the result's local reference, so no DeleteLocalRef is issued for it here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Cells.MonthCellViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion run only for a non-null managed array. With
				// borderThickness {1,2,3,4}, if the Java method stored 0 at index 2, the caller's
				// array reads {1,2,0,4} after return. The local reference is then freed so
				// repeated calls do not fill the JNI local reference table.
				if (borderThickness != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_borderThickness, borderThickness);
					JNIEnv.DeleteLocalRef (native_borderThickness);
				}
				// KeepAlive holds the managed array and the text element wrapper reachable until
				// the Java call has returned. Without it, the collector could finalize a wrapper
				// whose raw handle Java is still using.
				global::System.GC.KeepAlive (borderThickness);
				global::System.GC.KeepAlive (textElement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='CreateMonthViewInfo' and count(parameter)=5 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.containers.WeekContainerViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("CreateMonthViewInfo", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewProviderContainer;III)Lcom/devexpress/scheduler/viewInfos/views/MonthViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo CreateMonthViewInfo (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> weekContainers, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer dayHeaderViewProviderContainer, int weekCount, int appointmentHeight, int cellHeaderHeight)
		{
			// Builds a Java list from the managed week containers and returns a local reference
			// this method owns. Unlike the int arrays elsewhere in this class, nothing is copied
			// back from the list after the call.
			IntPtr native_weekContainers = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo>.ToLocalJniHandle (weekContainers);
			// Five slots in signature order: the list, the day-header provider container, then
			// weekCount, appointmentHeight and cellHeaderHeight as Java ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_weekContainers);
			// The provider container is typed as an interface, so it is cast to Java.Lang.Object
			// to reach its Handle. An implementation that is not a Java.Lang.Object makes this
			// cast throw InvalidCastException before Java is called, while null is sent as a Java
			// null.
			__args [1] = new JniArgumentValue (dayHeaderViewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) dayHeaderViewProviderContainer).Handle);
			__args [2] = new JniArgumentValue (weekCount);
			__args [3] = new JniArgumentValue (appointmentHeight);
			__args [4] = new JniArgumentValue (cellHeaderHeight);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("CreateMonthViewInfo.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewProviderContainer;III)Lcom/devexpress/scheduler/viewInfos/views/MonthViewInfo;", __args);
				// The MonthViewInfo wrapper takes ownership of the returned local reference. The
				// weekContainers list usually comes from repeated CreateWeekContainerViewInfo
				// calls.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list reference is deleted without a null check, unlike the guarded array
				// cleanup. After that, the managed list and the container wrapper are kept
				// reachable until this point.
				JNIEnv.DeleteLocalRef (native_weekContainers);
				global::System.GC.KeepAlive (weekContainers);
				global::System.GC.KeepAlive (dayHeaderViewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAllDayAppointmentViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createAllDayAppointmentViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateAllDayAppointmentViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// Same marshalling as every other ...ViewProviderContainer factory here: an
			// ItemViewInfo list plus a loader in, a NativeViewProviderContainer out. Only the Java
			// method name differs, so choosing the factory decides which Java routine builds the
			// container.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			// The loader is an interface parameter, cast to Java.Lang.Object for its handle. null
			// becomes a Java null, and a non-Java implementation throws at the cast.
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAllDayAppointmentViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java list, then keeps both managed arguments reachable until
				// the Java call has returned.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAllDayCellContainerViewInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("createAllDayCellContainerViewInfo", "(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo CreateAllDayCellContainerViewInfo (int cellCount, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer)
		{
			// No array or list is built, so only the two stack slots are prepared. cellCount
			// passes through unchanged as a Java int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cellCount);
			// Only the provider container's raw handle crosses to Java, which is why the finally
			// has just one KeepAlive and no DeleteLocalRef.
			__args [1] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAllDayCellContainerViewInfo.(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", __args);
				// Produces a CellContainerViewInfo, the same type CreateCellContainerViewInfo
				// returns; the Java side receives the extra cellCount argument in this variant.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAllDayCellViewInfo' and count(parameter)=5 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("createAllDayCellViewInfo", "([IIIII)Lcom/devexpress/scheduler/viewInfos/cells/CellViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo CreateAllDayCellViewInfo (int[] borderThickness, int backColor, int leftBorderColor, int bottomBorderColor, int leftBorderHeight)
		{
			// The border array is copied into Java before the try so the finally can always copy
			// it back and release it.
			IntPtr native_borderThickness = global::Android.Runtime.JNIEnv.NewArray (borderThickness);
			try {
				// Five slots in signature order: the int array followed by backColor,
				// leftBorderColor, bottomBorderColor and leftBorderHeight as Java ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_borderThickness);
				__args [1] = new JniArgumentValue (backColor);
				__args [2] = new JniArgumentValue (leftBorderColor);
				__args [3] = new JniArgumentValue (bottomBorderColor);
				__args [4] = new JniArgumentValue (leftBorderHeight);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAllDayCellViewInfo.([IIIII)Lcom/devexpress/scheduler/viewInfos/cells/CellViewInfo;", __args);
				// Returns a CellViewInfo, the same type CreateDayCellViewInfo builds; this variant
				// also passes leftBorderHeight.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null managed array is refreshed from Java and then released. There
				// are no object arguments, so the managed array is the only thing kept alive.
				if (borderThickness != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_borderThickness, borderThickness);
					JNIEnv.DeleteLocalRef (native_borderThickness);
				}
				global::System.GC.KeepAlive (borderThickness);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAllDayCellViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createAllDayCellViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateAllDayCellViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// Another ItemViewInfo-list-plus-loader factory; it marshals exactly like
			// CreateAllDayAppointmentViewProviderContainer but calls the Java all-day cell
			// variant.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				// Looks up createAllDayCellViewProviderContainer by its full name-and-signature
				// key in _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAllDayCellViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list's local reference is released after the call whether or not Java threw,
				// since this runs in the finally.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAppointmentContainerViewInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.appointments.AppointmentPositionViewInfo>'] and parameter[3][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("createAppointmentContainerViewInfo", "(ILjava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo CreateAppointmentContainerViewInfo (int cellsCount, global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> appointmentPositions, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer)
		{
			// The appointment positions, typically from CreateAppointmentPositionViewInfo, are
			// placed in a Java list whose local reference this method deletes afterwards.
			IntPtr native_appointmentPositions = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo>.ToLocalJniHandle (appointmentPositions);
			// Three slots, and the order matters: cellsCount first, then the list, then the
			// provider container, matching the signature's I, ArrayList, ViewProviderContainer
			// sequence.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (cellsCount);
			__args [1] = new JniArgumentValue (native_appointmentPositions);
			__args [2] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAppointmentContainerViewInfo.(ILjava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;", __args);
				// Wraps the returned AppointmentContainerViewInfo. That result can later be passed
				// to CreateDayContainerViewInfo or CreateWeekContainerViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference, then keeps the managed list and the container alive
				// past the call.
				JNIEnv.DeleteLocalRef (native_appointmentPositions);
				global::System.GC.KeepAlive (appointmentPositions);
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAppointmentPositionViewInfo' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("createAppointmentPositionViewInfo", "(JDDDDI)Lcom/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo CreateAppointmentPositionViewInfo (long id, double row, double column, double rowSpan, double columnSpan, int columnsCount)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (id);
			__args [1] = new JniArgumentValue (row);
			__args [2] = new JniArgumentValue (column);
			__args [3] = new JniArgumentValue (rowSpan);
			__args [4] = new JniArgumentValue (columnSpan);
			__args [5] = new JniArgumentValue (columnsCount);
			// The doubles pass through unchanged, so fractional row, column and span values such
			// as 1.5 reach Java exactly as given.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createAppointmentPositionViewInfo.(JDDDDI)Lcom/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfo;", __args);
			// The wrapper owns the returned local reference; collect such results into the list
			// given to CreateAppointmentContainerViewInfo.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createAppointmentViewInfo' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int[]'] and parameter[5][@type='int[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean'] and parameter[10][@type='boolean'] and parameter[11][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
		[global::Android.Runtime.Register ("createAppointmentViewInfo", "(III[I[IIIZZZLcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/appointments/AppointmentViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo CreateAppointmentViewInfo (int backColor, int borderColor, int tintColor, int[] borderThickness, int[] contentPadding, int statusWidth, int statusColor, bool showRecurrenceImage, bool showChangedRecurrenceImage, bool showReminderImage, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo textElementInfo)
		{
			// Two Java int arrays are built up front, each with its own local reference, before
			// the try begins.
			IntPtr native_borderThickness = global::Android.Runtime.JNIEnv.NewArray (borderThickness);
			IntPtr native_contentPadding = global::Android.Runtime.JNIEnv.NewArray (contentPadding);
			try {
				// Eleven slots in signature order: three ints, two int arrays, two ints, three
				// booleans, then the text element.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (backColor);
				__args [1] = new JniArgumentValue (borderColor);
				__args [2] = new JniArgumentValue (tintColor);
				__args [3] = new JniArgumentValue (native_borderThickness);
				__args [4] = new JniArgumentValue (native_contentPadding);
				__args [5] = new JniArgumentValue (statusWidth);
				__args [6] = new JniArgumentValue (statusColor);
				// The three bool flags become JNI booleans, shown as Z in the method signature.
				__args [7] = new JniArgumentValue (showRecurrenceImage);
				__args [8] = new JniArgumentValue (showChangedRecurrenceImage);
				__args [9] = new JniArgumentValue (showReminderImage);
				// textElementInfo usually comes from CreateTextElementViewInfo; null is sent as a
				// Java null.
				__args [10] = new JniArgumentValue (textElementInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) textElementInfo).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAppointmentViewInfo.(III[I[IIIZZZLcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/appointments/AppointmentViewInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array is handled on its own. If borderThickness is non-null but
				// contentPadding is null, the border array is still copied back and freed while
				// the padding block is skipped.
				if (borderThickness != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_borderThickness, borderThickness);
					JNIEnv.DeleteLocalRef (native_borderThickness);
				}
				if (contentPadding != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_contentPadding, contentPadding);
					JNIEnv.DeleteLocalRef (native_contentPadding);
				}
				// All three managed arguments whose handles or contents crossed to Java stay
				// reachable until after the call.
				global::System.GC.KeepAlive (borderThickness);
				global::System.GC.KeepAlive (contentPadding);
				global::System.GC.KeepAlive (textElementInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createCellContainerViewInfo' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("createCellContainerViewInfo", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo CreateCellContainerViewInfo (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer)
		{
			// A single object argument; this factory takes only the provider container and returns
			// a CellContainerViewInfo.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCellContainerViewInfo.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;", __args);
				// The wrapper owns the result, which can be passed on to
				// CreateDayContainerViewInfo or CreateWeekContainerViewInfo as a cell container.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDateHeaderContainerViewInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("createDateHeaderContainerViewInfo", "(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/DateHeaderContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DateHeaderContainerViewInfo CreateDateHeaderContainerViewInfo (int timeRulerWidth, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer)
		{
			// Two slots: timeRulerWidth as a Java int, then the provider container's handle or
			// IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeRulerWidth);
			__args [1] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDateHeaderContainerViewInfo.(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/DateHeaderContainerViewInfo;", __args);
				// Returns a DateHeaderContainerViewInfo; the only managed object to keep alive is
				// the provider container.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DateHeaderContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDateHeaderViewInfo' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int[]'] and parameter[5][@type='int[]'] and parameter[6][@type='int'] and parameter[7][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo'] and parameter[8][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
		[global::Android.Runtime.Register ("createDateHeaderViewInfo", "(III[I[IILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/headers/DateHeaderViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Headers.DateHeaderViewInfo CreateDateHeaderViewInfo (int backColor, int alternateBackColor, int borderColor, int[] borderThickness, int[] contentPadding, int textSpacing, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo textViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo additionalTextViewInfo)
		{
			// Border and padding arrays are copied into Java first, before the try, in the same
			// order as the parameters.
			IntPtr native_borderThickness = global::Android.Runtime.JNIEnv.NewArray (borderThickness);
			IntPtr native_contentPadding = global::Android.Runtime.JNIEnv.NewArray (contentPadding);
			try {
				// Eight slots: three colors, the two arrays, textSpacing, then the main and
				// additional text elements.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (backColor);
				__args [1] = new JniArgumentValue (alternateBackColor);
				__args [2] = new JniArgumentValue (borderColor);
				__args [3] = new JniArgumentValue (native_borderThickness);
				__args [4] = new JniArgumentValue (native_contentPadding);
				__args [5] = new JniArgumentValue (textSpacing);
				__args [6] = new JniArgumentValue (textViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) textViewInfo).Handle);
				// Either text element may be null independently; each null becomes a Java null
				// without affecting the other.
				__args [7] = new JniArgumentValue (additionalTextViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) additionalTextViewInfo).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDateHeaderViewInfo.(III[I[IILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/headers/DateHeaderViewInfo;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Headers.DateHeaderViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back happens per array and only for non-null arrays, so values the Java
				// method writes into border or padding appear in the caller's arrays after return.
				if (borderThickness != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_borderThickness, borderThickness);
					JNIEnv.DeleteLocalRef (native_borderThickness);
				}
				if (contentPadding != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_contentPadding, contentPadding);
					JNIEnv.DeleteLocalRef (native_contentPadding);
				}
				// All four managed arguments that crossed as arrays or handles stay alive until
				// the Java call completes.
				global::System.GC.KeepAlive (borderThickness);
				global::System.GC.KeepAlive (contentPadding);
				global::System.GC.KeepAlive (textViewInfo);
				global::System.GC.KeepAlive (additionalTextViewInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDateHeaderViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createDateHeaderViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateDateHeaderViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// Same list-and-loader pattern as the other provider-container factories, here routed
			// to the Java date-header variant.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDateHeaderViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// The returned NativeViewProviderContainer owns its local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary list and then pins both managed arguments until this
				// point.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDayAppointmentViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createDayAppointmentViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateDayAppointmentViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// List-and-loader factory for the Java day-appointment variant; the marshalling
			// matches its sibling factories exactly.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDayAppointmentViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// Wraps the resulting provider container with ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list handle is deleted without a null check, then the managed list and
				// loader are kept alive.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDayCellViewInfo' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createDayCellViewInfo", "([IIII)Lcom/devexpress/scheduler/viewInfos/cells/CellViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo CreateDayCellViewInfo (int[] borderThickness, int backColor, int leftBorderColor, int bottomBorderColor)
		{
			// The day cell builds one Java int array, for the border thickness, before entering
			// the try.
			IntPtr native_borderThickness = global::Android.Runtime.JNIEnv.NewArray (borderThickness);
			try {
				// Four slots: the array, then backColor, leftBorderColor and bottomBorderColor as
				// Java ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_borderThickness);
				__args [1] = new JniArgumentValue (backColor);
				__args [2] = new JniArgumentValue (leftBorderColor);
				__args [3] = new JniArgumentValue (bottomBorderColor);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDayCellViewInfo.([IIII)Lcom/devexpress/scheduler/viewInfos/cells/CellViewInfo;", __args);
				// Returns a CellViewInfo, the same type as the all-day cell factory, but built
				// without a left border height.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null managed array is refreshed from Java and released.
				if (borderThickness != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_borderThickness, borderThickness);
					JNIEnv.DeleteLocalRef (native_borderThickness);
				}
				global::System.GC.KeepAlive (borderThickness);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDayCellViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createDayCellViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateDayCellViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// List-and-loader factory for the Java day-cell variant, marshalled like its siblings.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDayCellViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// The returned provider container owns its local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup frees the list and keeps both managed arguments reachable until the call
				// is done.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDayContainerViewInfo' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.containers.CellContainerViewInfo'] and parameter[3][@type='com.devexpress.scheduler.viewInfos.containers.AppointmentContainerViewInfo'] and parameter[4][@type='com.devexpress.scheduler.viewInfos.containers.CellContainerViewInfo'] and parameter[5][@type='com.devexpress.scheduler.viewInfos.containers.AppointmentContainerViewInfo'] and parameter[6][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("createDayContainerViewInfo", "(ILcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;Lcom/devexpress/scheduler/providers/ViewProviderContainer;Z)Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo CreateDayContainerViewInfo (int logicalIndex, global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo allDayCellContainerViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo allDayAppointmentContainerViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo dayCellContainerViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo weekAppointmentContainerViewInfo, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer headerViewProviderContainer, bool isToday)
		{
			// Combines earlier results into one day container: logicalIndex as an int, two all-day
			// containers, the day cell container, an appointment container, the header provider
			// container and the isToday flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (logicalIndex);
			// Each of the five object arguments may be null on its own and is then sent as a Java
			// null. No Java objects are created here, so nothing is deleted afterwards.
			__args [1] = new JniArgumentValue (allDayCellContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) allDayCellContainerViewInfo).Handle);
			__args [2] = new JniArgumentValue (allDayAppointmentContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) allDayAppointmentContainerViewInfo).Handle);
			__args [3] = new JniArgumentValue (dayCellContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) dayCellContainerViewInfo).Handle);
			__args [4] = new JniArgumentValue (weekAppointmentContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) weekAppointmentContainerViewInfo).Handle);
			__args [5] = new JniArgumentValue (headerViewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerViewProviderContainer).Handle);
			// isToday travels as a JNI boolean, the Z at the end of the parameter list.
			__args [6] = new JniArgumentValue (isToday);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDayContainerViewInfo.(ILcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;Lcom/devexpress/scheduler/providers/ViewProviderContainer;Z)Lcom/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo;", __args);
				// The resulting DayContainerViewInfo is meant for the list given to
				// CreateDayViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only KeepAlive calls are needed, since every object argument was passed as an
				// existing handle.
				global::System.GC.KeepAlive (allDayCellContainerViewInfo);
				global::System.GC.KeepAlive (allDayAppointmentContainerViewInfo);
				global::System.GC.KeepAlive (dayCellContainerViewInfo);
				global::System.GC.KeepAlive (weekAppointmentContainerViewInfo);
				global::System.GC.KeepAlive (headerViewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createDayViewInfo' and count(parameter)=7 and parameter[1][@type='com.devexpress.scheduler.viewInfos.timeruler.TimeRulerViewInfo'] and parameter[2][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.containers.DayContainerViewInfo>'] and parameter[3][@type='com.devexpress.scheduler.viewInfos.TimeIndicatorViewInfo'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='float']]"
		[global::Android.Runtime.Register ("createDayViewInfo", "(Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Ljava/util/ArrayList;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;ZIIF)Lcom/devexpress/scheduler/viewInfos/views/DayViewInfoBase;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase CreateDayViewInfo (global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo timeRulerViewInfo, global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo> dayContainers, global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo timeIndicatorViewInfo, bool snapToPageScrolling, int minTimeCellHeight, int allDayAppointmentHeight, float maxAllDayAppointmentCount)
		{
			// Day containers from CreateDayContainerViewInfo are placed in a Java list whose local
			// reference this method owns.
			IntPtr native_dayContainers = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo>.ToLocalJniHandle (dayContainers);
			// Seven slots: time ruler, list, time indicator, snapToPageScrolling, two int heights,
			// then maxAllDayAppointmentCount as a Java float.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (timeRulerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeRulerViewInfo).Handle);
			__args [1] = new JniArgumentValue (native_dayContainers);
			__args [2] = new JniArgumentValue (timeIndicatorViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeIndicatorViewInfo).Handle);
			__args [3] = new JniArgumentValue (snapToPageScrolling);
			__args [4] = new JniArgumentValue (minTimeCellHeight);
			__args [5] = new JniArgumentValue (allDayAppointmentHeight);
			// A float such as 2.5f passes unchanged as a JNI float (F in the signature); it is not
			// rounded to an int.
			__args [6] = new JniArgumentValue (maxAllDayAppointmentCount);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDayViewInfo.(Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;Ljava/util/ArrayList;Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;ZIIF)Lcom/devexpress/scheduler/viewInfos/views/DayViewInfoBase;", __args);
				// Returns a DayViewInfoBase; the Java signature names this base type, so the
				// wrapper is typed to it as well.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference, then keeps the time ruler, the list and the
				// indicator reachable until the call completes.
				JNIEnv.DeleteLocalRef (native_dayContainers);
				global::System.GC.KeepAlive (timeRulerViewInfo);
				global::System.GC.KeepAlive (dayContainers);
				global::System.GC.KeepAlive (timeIndicatorViewInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createFrameTimeViewLoader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createFrameTimeViewLoader", "()Lcom/devexpress/scheduler/providers/FrameTimeViewLoader;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader CreateFrameTimeViewLoader ()
		{
			// A method with no parameters passes null for the argument block, so no stackalloc and
			// no cleanup are needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createFrameTimeViewLoader.()Lcom/devexpress/scheduler/providers/FrameTimeViewLoader;", null);
			// Wraps the returned FrameTimeViewLoader. Such a loader can be supplied wherever the
			// provider-container factories take a loader, provided it implements IViewLoader.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createMonthDayCellViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createMonthDayCellViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateMonthDayCellViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// List-and-loader factory for the Java month day-cell variant; same steps as its
			// siblings.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createMonthDayCellViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// The returned container owns its local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary list, then pins both managed arguments.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createMonthHeaderViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createMonthHeaderViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateMonthHeaderViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// List-and-loader factory for the Java month-header variant; the result can serve as
			// the day-header container given to CreateMonthViewInfo.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createMonthHeaderViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// The wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list and keeps both managed arguments alive until this point.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTextElementViewInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Typeface'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createTextElementViewInfo", "(Ljava/lang/String;Landroid/graphics/Typeface;II)Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo CreateTextElementViewInfo (string text, global::Android.Graphics.Typeface typeface, int textColor, int textSize)
		{
			// Creates a Java string from text and keeps its local reference for deletion in the
			// finally. The managed string needs no KeepAlive because its contents are already
			// copied into the Java string.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_text);
			// The Android Typeface is already a Java peer, so only its handle crosses; null
			// becomes a Java null.
			__args [1] = new JniArgumentValue (typeface == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
			__args [2] = new JniArgumentValue (textColor);
			__args [3] = new JniArgumentValue (textSize);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTextElementViewInfo.(Ljava/lang/String;Landroid/graphics/Typeface;II)Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;", __args);
				// The resulting TextElementViewInfo is the text argument used by the cell,
				// appointment, header and time-ruler cell factories.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted without a null check, and only the typeface
				// wrapper needs KeepAlive.
				JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (typeface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeIndicatorViewInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("createTimeIndicatorViewInfo", "(IIII)Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo CreateTimeIndicatorViewInfo (int backColor, int triangleWidth, int triangleHeight, int lineHeight)
		{
			// Four primitive ints, so like the position factory there is no try/finally and
			// nothing to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (backColor);
			__args [1] = new JniArgumentValue (triangleWidth);
			__args [2] = new JniArgumentValue (triangleHeight);
			__args [3] = new JniArgumentValue (lineHeight);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeIndicatorViewInfo.(IIII)Lcom/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo;", __args);
			// The returned TimeIndicatorViewInfo is the indicator argument for CreateDayViewInfo.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerCellContainerViewInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("createTimeRulerCellContainerViewInfo", "(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo CreateTimeRulerCellContainerViewInfo (int timeRulerWidth, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer)
		{
			// Two slots: the ruler width as a Java int and the provider container's handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeRulerWidth);
			__args [1] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerCellContainerViewInfo.(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;", __args);
				// The result is the cell half of the pair passed to CreateTimeRulerViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerCellViewInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
		[global::Android.Runtime.Register ("createTimeRulerCellViewInfo", "(I[IIIILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerCellViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerCellViewInfo CreateTimeRulerCellViewInfo (int backColor, int[] contentPadding, int delimiterWidth, int delimiterHeight, int delimiterColor, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo textViewInfo)
		{
			// Only the padding array crosses as a Java int[], built before the try for guaranteed
			// cleanup.
			IntPtr native_contentPadding = global::Android.Runtime.JNIEnv.NewArray (contentPadding);
			try {
				// Six slots: backColor, the padding array, the three delimiter ints, then the text
				// element.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (backColor);
				__args [1] = new JniArgumentValue (native_contentPadding);
				__args [2] = new JniArgumentValue (delimiterWidth);
				__args [3] = new JniArgumentValue (delimiterHeight);
				__args [4] = new JniArgumentValue (delimiterColor);
				__args [5] = new JniArgumentValue (textViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) textViewInfo).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerCellViewInfo.(I[IIIILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerCellViewInfo;", __args);
				// Wraps the returned TimeRulerCellViewInfo with ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerCellViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When contentPadding is non-null, values Java wrote into the Java array are
				// copied back before the reference is freed.
				if (contentPadding != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_contentPadding, contentPadding);
					JNIEnv.DeleteLocalRef (native_contentPadding);
				}
				global::System.GC.KeepAlive (contentPadding);
				global::System.GC.KeepAlive (textViewInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerCellViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createTimeRulerCellViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateTimeRulerCellViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// List-and-loader factory for the Java time-ruler cell variant, marshalled like its
			// siblings.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerCellViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// The resulting container can be passed to CreateTimeRulerCellContainerViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the list reference and keeps both managed arguments alive past the call.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerHeaderContainerViewInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewProviderContainer']]"
		[global::Android.Runtime.Register ("createTimeRulerHeaderContainerViewInfo", "(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo CreateTimeRulerHeaderContainerViewInfo (int timeRulerWidth, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer)
		{
			// Two slots: the width as a Java int and the provider container's handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeRulerWidth);
			__args [1] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerHeaderContainerViewInfo.(ILcom/devexpress/scheduler/providers/ViewProviderContainer;)Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;", __args);
				// The result is the header half of the pair passed to CreateTimeRulerViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerHeaderViewInfo' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int[]'] and parameter[4][@type='int[]'] and parameter[5][@type='int'] and parameter[6][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo'] and parameter[7][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
		[global::Android.Runtime.Register ("createTimeRulerHeaderViewInfo", "(II[I[IILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerHeaderViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerHeaderViewInfo CreateTimeRulerHeaderViewInfo (int backColor, int borderColor, int[] borderThickness, int[] contentPadding, int textSpacing, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo textViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo additionalTextViewInfo)
		{
			// Border and padding arrays are created first, each with its own local reference to
			// release.
			IntPtr native_borderThickness = global::Android.Runtime.JNIEnv.NewArray (borderThickness);
			IntPtr native_contentPadding = global::Android.Runtime.JNIEnv.NewArray (contentPadding);
			try {
				// Seven slots: two colors, two arrays, textSpacing, then the main and additional
				// text elements.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (backColor);
				__args [1] = new JniArgumentValue (borderColor);
				__args [2] = new JniArgumentValue (native_borderThickness);
				__args [3] = new JniArgumentValue (native_contentPadding);
				__args [4] = new JniArgumentValue (textSpacing);
				__args [5] = new JniArgumentValue (textViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) textViewInfo).Handle);
				__args [6] = new JniArgumentValue (additionalTextViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) additionalTextViewInfo).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerHeaderViewInfo.(II[I[IILcom/devexpress/scheduler/viewInfos/TextElementViewInfo;Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerHeaderViewInfo;", __args);
				// Wraps the returned TimeRulerHeaderViewInfo with ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerHeaderViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each non-null array is refreshed from Java and released independently, so one
				// null array does not stop cleanup of the other.
				if (borderThickness != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_borderThickness, borderThickness);
					JNIEnv.DeleteLocalRef (native_borderThickness);
				}
				if (contentPadding != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_contentPadding, contentPadding);
					JNIEnv.DeleteLocalRef (native_contentPadding);
				}
				// All four managed arguments stay reachable until Java has returned.
				global::System.GC.KeepAlive (borderThickness);
				global::System.GC.KeepAlive (contentPadding);
				global::System.GC.KeepAlive (textViewInfo);
				global::System.GC.KeepAlive (additionalTextViewInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerHeaderViewProviderContainer' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList<com.devexpress.scheduler.viewInfos.ItemViewInfo>'] and parameter[2][@type='com.devexpress.scheduler.providers.ViewLoader']]"
		[global::Android.Runtime.Register ("createTimeRulerHeaderViewProviderContainer", "(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer CreateTimeRulerHeaderViewProviderContainer (global::System.Collections.Generic.IList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo> viewInfos, global::DevExpress.Android.Scheduler.Providers.IViewLoader viewLoader)
		{
			// List-and-loader factory for the Java time-ruler header variant; its result suits
			// CreateTimeRulerHeaderContainerViewInfo.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo>.ToLocalJniHandle (viewInfos);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_viewInfos);
			__args [1] = new JniArgumentValue (viewLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewLoader).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerHeaderViewProviderContainer.(Ljava/util/ArrayList;Lcom/devexpress/scheduler/providers/ViewLoader;)Lcom/devexpress/scheduler/providers/NativeViewProviderContainer;", __args);
				// The returned container owns its local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list and pins both managed arguments until the call ends.
				JNIEnv.DeleteLocalRef (native_viewInfos);
				global::System.GC.KeepAlive (viewInfos);
				global::System.GC.KeepAlive (viewLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createTimeRulerViewInfo' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.viewInfos.containers.TimeRulerHeaderContainerViewInfo'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.containers.TimeRulerCellContainerViewInfo']]"
		[global::Android.Runtime.Register ("createTimeRulerViewInfo", "(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;)Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo CreateTimeRulerViewInfo (global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo timeRulerHeaderContainerViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo timeRulerCellContainerViewInfo)
		{
			// Joins the header and cell containers into one time ruler; either may be null on its
			// own and is then sent as a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeRulerHeaderContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeRulerHeaderContainerViewInfo).Handle);
			__args [1] = new JniArgumentValue (timeRulerCellContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeRulerCellContainerViewInfo).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTimeRulerViewInfo.(Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo;)Lcom/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo;", __args);
				// The TimeRulerViewInfo result is the first argument of CreateDayViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both container wrappers stay alive while Java holds their raw handles.
				global::System.GC.KeepAlive (timeRulerHeaderContainerViewInfo);
				global::System.GC.KeepAlive (timeRulerCellContainerViewInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='createWeekContainerViewInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.scheduler.viewInfos.containers.CellContainerViewInfo'] and parameter[3][@type='com.devexpress.scheduler.viewInfos.containers.AppointmentContainerViewInfo']]"
		[global::Android.Runtime.Register ("createWeekContainerViewInfo", "(ILcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", "")]
		public static unsafe global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo CreateWeekContainerViewInfo (int logicalIndex, global::DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo weekCellContainerViewInfo, global::DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo weekAppointmentContainerViewInfo)
		{
			// Three slots: logicalIndex, the week cell container and the week appointment
			// container.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (logicalIndex);
			__args [1] = new JniArgumentValue (weekCellContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) weekCellContainerViewInfo).Handle);
			__args [2] = new JniArgumentValue (weekAppointmentContainerViewInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) weekAppointmentContainerViewInfo).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWeekContainerViewInfo.(ILcom/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo;Lcom/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo;)Lcom/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo;", __args);
				// Each WeekContainerViewInfo result goes into the list given to
				// CreateMonthViewInfo.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both container wrappers stay reachable until the call returns, and nothing else
				// needs cleanup.
				global::System.GC.KeepAlive (weekCellContainerViewInfo);
				global::System.GC.KeepAlive (weekAppointmentContainerViewInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='getRecycleViewInfo' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getRecycleViewInfo", "(Ljava/lang/Class;)Lcom/devexpress/scheduler/viewInfos/Recyclable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.devexpress.scheduler.viewInfos.Recyclable"})]
		public static unsafe global::Java.Lang.Object GetRecycleViewInfo (global::Java.Lang.Class type)
		{
			// The Java Class argument selects the type, bounded to Recyclable by the
			// type-parameter attribute, whose instance the Java method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRecycleViewInfo.(Ljava/lang/Class;)Lcom/devexpress/scheduler/viewInfos/Recyclable;", __args);
				// The reference is wrapped as a plain Java.Lang.Object rather than a typed view
				// info, so callers must convert it, for example with JavaCast, to the concrete
				// type they asked for.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Class wrapper crossed as a handle, so it is the one object kept alive.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler']/class[@name='NativeObjectFactory']/method[@name='recycleInstance' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.Recyclable']]"
		[global::Android.Runtime.Register ("recycleInstance", "(Lcom/devexpress/scheduler/viewInfos/Recyclable;)V", "")]
		public static unsafe void RecycleInstance (global::DevExpress.Android.Scheduler.ViewInfos.Recyclable instance)
		{
			// Passes one Recyclable handle, or a Java null for null, to the void Java static
			// recycleInstance.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (instance == null ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			try {
				// InvokeVoidMethod returns nothing, so no reference is wrapped and only the
				// instance wrapper needs to stay alive.
				_members.StaticMethods.InvokeVoidMethod ("recycleInstance.(Lcom/devexpress/scheduler/viewInfos/Recyclable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (instance);
			}
		}

	}
}

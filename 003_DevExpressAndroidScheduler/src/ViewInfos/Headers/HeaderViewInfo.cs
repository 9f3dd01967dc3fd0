/*
 * Wraps an abstract Java header view-info class and exposes two read/write properties, an `int`
 * spacing value and a nested text-element object. Every property accessor calls the Java getter or
 * setter through the shared static `_members` table, using a "name.signature" key. Each accessor
 * is paired with a lazily built static delegate and an `n_` callback, which let Java call back
 * into a managed subclass that overrides the property. HeaderViewInfoInvoker is the concrete type
 * the runtime uses to wrap Java objects of this class, because the abstract type cannot be
 * instantiated.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Headers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/headers/HeaderViewInfo", DoNotGenerateAcw=true)]
	public abstract class HeaderViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.Cells.DayNumberCellViewInfo {
		/// <summary>
		/// Shadows the parent's static `class_ref` with this Java class's handle, taken from
		/// `_members`.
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
			// Per-type member table, so lookups such as "getTextSpacing.()I" resolve on this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle the runtime uses, with ThresholdType, when deciding between virtual and
			// non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; derived types and the invoker chain to this
		/// constructor.
		/// </summary>
		protected HeaderViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the JNI class path; every accessor below and both constructors
		/// depend on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/scheduler/viewInfos/headers/HeaderViewInfo", typeof (HeaderViewInfo));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']/constructor[@name='HeaderViewInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe HeaderViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle was already set during construction because Java created the object,
			// no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Allocates the Java object for the actual runtime type, stores the handle
				// (releasing the local reference), and only then runs the Java no-argument
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed `getTextSpacing` callback; null until
		/// GetGetTextSpacingHandler first runs.
		/// </summary>
		static Delegate? cb_getTextSpacing_GetTextSpacing_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when registering natives
		/// for a managed subclass, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetTextSpacingHandler ()
		{
			if (cb_getTextSpacing_GetTextSpacing_I == null)
				cb_getTextSpacing_GetTextSpacing_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextSpacing);
			return cb_getTextSpacing_GetTextSpacing_I;
		}

		/// <summary>
		/// Java entry point for an overridden `getTextSpacing`: it looks up the managed peer
		/// without taking ownership of `native__this`, then reads TextSpacing, which dispatches to
		/// the override.
		/// </summary>
		static int n_GetTextSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextSpacing;
		}
#pragma warning restore 0169

		static Delegate? cb_setTextSpacing_SetTextSpacing_I_V;
#pragma warning disable 0169
		static Delegate GetSetTextSpacing_IHandler ()
		{
			if (cb_setTextSpacing_SetTextSpacing_I_V == null)
				cb_setTextSpacing_SetTextSpacing_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextSpacing_I);
			return cb_setTextSpacing_SetTextSpacing_I_V;
		}

		/// <summary>
		/// Java entry point for `setTextSpacing`, which assigns the incoming `int` through the
		/// managed property so an override receives it.
		/// </summary>
		static void n_SetTextSpacing_I (IntPtr jnienv, IntPtr native__this, int textSpacing)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TextSpacing = textSpacing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; any override is reached from Java through
		/// the `n_` callbacks above.
		/// </summary>
		public virtual unsafe int TextSpacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']/method[@name='getTextSpacing' and count(parameter)=0]"
			[Register ("getTextSpacing", "()I", "GetGetTextSpacingHandler")]
			get {
				// The "name.signature" key under which `_members` caches the Java method ID.
				const string __id = "getTextSpacing.()I";
				try {
					// The call is virtual or non-virtual depending on whether `this` is a managed
					// subclass, following ThresholdType.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']/method[@name='setTextSpacing' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextSpacing", "(I)V", "GetSetTextSpacing_IHandler")]
			set {
				const string __id = "setTextSpacing.(I)V";
				try {
					// One stack-allocated JNI argument slot holds the `int`; it lasts only for
					// this call, which is all the Java method needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the `getWeekDayTextElement` callback, filled on first request.
		/// </summary>
		static Delegate? cb_getWeekDayTextElement_GetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetWeekDayTextElementHandler ()
		{
			if (cb_getWeekDayTextElement_GetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_ == null)
				cb_getWeekDayTextElement_GetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWeekDayTextElement);
			return cb_getWeekDayTextElement_GetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_;
		}

		/// <summary>
		/// Returns a fresh local JNI reference for Java to receive; a null property yields a zero
		/// handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetWeekDayTextElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WeekDayTextElement);
		}
#pragma warning restore 0169

		static Delegate? cb_setWeekDayTextElement_SetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo__V;
#pragma warning disable 0169
		static Delegate GetSetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_Handler ()
		{
			if (cb_setWeekDayTextElement_SetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo__V == null)
				cb_setWeekDayTextElement_SetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_);
			return cb_setWeekDayTextElement_SetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo__V;
		}

		/// <summary>
		/// Java entry point for the text-element setter.
		/// </summary>
		static void n_SetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textElement)
		{
			global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java becomes null here, so the setter receives null and clears
			// the value.
			global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo? textElement = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo> (native_textElement, JniHandleOwnership.DoNotTransfer)!;
			__this.WeekDayTextElement = textElement;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued property backed by the Java getter and setter; it is null when Java holds
		/// no element.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo? WeekDayTextElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']/method[@name='getWeekDayTextElement' and count(parameter)=0]"
			[Register ("getWeekDayTextElement", "()Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;", "GetGetWeekDayTextElementHandler")]
			get {
				const string __id = "getWeekDayTextElement.()Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and maps it to the existing managed
					// wrapper or a new one; a null Java result returns null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']/method[@name='setWeekDayTextElement' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
			[Register ("setWeekDayTextElement", "(Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)V", "GetSetWeekDayTextElement_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_Handler")]
			set {
				const string __id = "setWeekDayTextElement.(Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as a zero handle; otherwise the wrapper's JNI handle
					// is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the Java call has returned, so its peer is not
					// collected while Java is still using the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.headers']/class[@name='HeaderViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/headers/HeaderViewInfo", DoNotGenerateAcw=true)]
	internal class HeaderViewInfoInvoker : HeaderViewInfo {

		/// <summary>
		/// Called by the runtime when it needs a managed wrapper for a Java object whose class is
		/// this abstract one or an unbound subclass.
		/// </summary>
		public HeaderViewInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The invoker's own table, so calls through an invoker instance resolve as plain
			// virtual Java calls.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Because this equals the invoker's runtime type, calls on invoker instances dispatch
			// virtually to the real Java implementation, including Java overrides.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class path as HeaderViewInfo, but tied to the invoker type, which drives the
		/// ThresholdType check above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/headers/HeaderViewInfo", typeof (HeaderViewInfoInvoker));
	}
}

/*
 * Wraps the Java ViewLayoutManager and its nested VLMViewsQueue. The manager is built around an
 * owner ViewBase and receives ManagedLayoutViewGroup panels in its measure, layout, enqueue and
 * remove calls. Every member forwards to Java through a static _members table keyed by JNI name
 * and signature. Nothing is cached on the managed side, so each property read goes back to Java.
 * Array arguments are copied into a new Java array and copied back afterwards, while collection
 * arguments are converted in one direction only.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Scheduler.Views;
using Java.Interop;
using Java.Util;
using Java.Lang;

namespace DevExpress.Android.Scheduler.Panels
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']"
	[Register ("com/devexpress/scheduler/panels/ViewLayoutManager", DoNotGenerateAcw=true)]
	public sealed class ViewLayoutManager : Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager.VLMViewsQueue']"
		[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/ViewLayoutManager$VLMViewsQueue", DoNotGenerateAcw=true)]
		public sealed class VLMViewsQueue : Java.Lang.Object
		{
			/// <summary>
			/// Reads and writes the Java field lastHeightMeasureSpec directly, without calling any
			/// Java method. The int passes through unchanged, and every get reads the current field
			/// value.
			/// </summary>
			[Register ("lastHeightMeasureSpec")]
			public int LastHeightMeasureSpec {
				get {
					return _members.InstanceFields.GetInt32Value ("lastHeightMeasureSpec.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("lastHeightMeasureSpec.I", this, value);
				}
			}

			/// <summary>
			/// Works the same way as LastHeightMeasureSpec, but on the lastWidthMeasureSpec field.
			/// </summary>
			[Register ("lastWidthMeasureSpec")]
			public int LastWidthMeasureSpec {
				get {
					return _members.InstanceFields.GetInt32Value ("lastWidthMeasureSpec.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("lastWidthMeasureSpec.I", this, value);
				}
			}

			[Register ("views")]
			public IQueue Views {
				get {
					// Each read fetches the current views field and wraps the Java Queue it holds.
					// The ! only silences nullability warnings, so a null field still yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (_members.InstanceFields.GetObjectValue ("views.Ljava/util/Queue;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// The value becomes a temporary local reference just for the field write. Once
					// Java has stored it in the field, the local reference is not needed, so
					// finally releases it even if the write throws.
					var __dest = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("views.Ljava/util/Queue;", this, new JniObjectReference (__dest, JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			[Register ("viewStubs")]
			public IQueue ViewStubs {
				get {
					// Works like Views, but reads the viewStubs field. That field is a separate
					// Java Queue object.
					return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (_members.InstanceFields.GetObjectValue ("viewStubs.Ljava/util/Queue;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					var __dest = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("viewStubs.Ljava/util/Queue;", this, new JniObjectReference (__dest, JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			/// <summary>
			/// Wraps an existing Java VLMViewsQueue. Because it is internal, only this assembly can
			/// create wrappers this way.
			/// </summary>
			internal VLMViewsQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for the nested class, registered under its JNI name with the $
			/// separator. The field accessors and methods above use it, not the outer class's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ViewLayoutManager$VLMViewsQueue", typeof (global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager.VLMViewsQueue));

			internal static IntPtr class_ref {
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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager.VLMViewsQueue']/constructor[@name='ViewLayoutManager.VLMViewsQueue' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe VLMViewsQueue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached, construction stops here so that a second
				// Java object is not made.
				if (Handle != IntPtr.Zero)
					return;

				// The Java constructor takes no parameters, which is why the argument pointer is
				// null. GetType() is passed as the type to create.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager.VLMViewsQueue']/method[@name='isEmpty' and count(parameter)=0 and return-type[@name='boolean']]"
			public unsafe bool IsEmpty {
				[Register ("isEmpty", "()Z", "")]
				get  {
					const string __id = "isEmpty.()Z";
					// Asks Java for isEmpty on each read. The result is not stored, so two reads
					// can differ if the queues change in between.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager.VLMViewsQueue']/method[@name='addView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("addView", "(Landroid/view/View;)V", "")]
			public unsafe void AddView (global::Android.Views.View? view)
			{
				const string __id = "addView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null view is sent as a null Java reference. What addView does with that
					// reference is up to the Java side.
					__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the view wrapper alive until addView returns, because only its raw
					// handle was placed in the argument array.
					GC.KeepAlive (view);
				}
			}

		}

		/// <summary>
		/// Lookup table for the outer class, separate from the nested class's own _members. Each
		/// method below finds its Java method in it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ViewLayoutManager", typeof (global::DevExpress.Android.Scheduler.Panels.ViewLayoutManager));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java ViewLayoutManager. This is internal, so outside code can only use
		/// the public constructor.
		/// </summary>
		internal ViewLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/constructor[@name='ViewLayoutManager' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.views.ViewBase']]"
		[Register (".ctor", "(Lcom/devexpress/scheduler/views/ViewBase;)V", "")]
		public unsafe ViewLayoutManager (global::DevExpress.Android.Scheduler.Views.ViewBase ownerView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// ownerView goes to the Java constructor as a handle, and null becomes a null
				// reference. The finally block keeps ownerView alive until construction ends.
				__args [0] = new JniArgumentValue ((ownerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ownerView).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/scheduler/views/ViewBase;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/scheduler/views/ViewBase;)V", this, __args);
			} finally {
				GC.KeepAlive (ownerView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='getOwnerView' and count(parameter)=0 and return-type[@name='com.devexpress.scheduler.views.ViewBase']]"
		public unsafe global::DevExpress.Android.Scheduler.Views.ViewBase OwnerView {
			[Register ("getOwnerView", "()Lcom/devexpress/scheduler/views/ViewBase;", "")]
			get  {
				const string __id = "getOwnerView.()Lcom/devexpress/scheduler/views/ViewBase;";
				// Calls getOwnerView on every read and wraps the result, so it shows the current
				// Java value. The ! affects only nullability warnings, and a null Java result
				// comes back as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Views.ViewBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='beginLayout' and count(parameter)=0]"
		[Register ("beginLayout", "()V", "")]
		public unsafe void BeginLayout ()
		{
			const string __id = "beginLayout.()V";
			// BeginLayout and EndLayout each make one argument-free Java call. No managed state
			// links the two calls.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='endLayout' and count(parameter)=0]"
		[Register ("endLayout", "()V", "")]
		public unsafe void EndLayout ()
		{
			const string __id = "endLayout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='enqueueView' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='android.view.View']]"
		[Register ("enqueueView", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;Landroid/view/View;)V", "")]
		public unsafe void EnqueueView (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup ownerPanel, global::Android.Views.View? view)
		{
			const string __id = "enqueueView.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both ownerPanel and view are passed as handles, with null becoming a null
				// reference. Both are kept alive until enqueueView returns.
				__args [0] = new JniArgumentValue ((ownerPanel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ownerPanel).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (ownerPanel);
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='layout' and count(parameter)=5 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("layout", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;IIII)Z", "")]
		public unsafe bool Layout (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup ownerPanel, int left, int top, int right, int bottom)
		{
			const string __id = "layout.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;IIII)Z";
			try {
				// The four ints go to Java as left, top, right, bottom, exactly as received. The
				// boolean returned is the Java layout result, untouched.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((ownerPanel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ownerPanel).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (ownerPanel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='layoutAll' and count(parameter)=5 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("layoutAll", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;IIII)V", "")]
		public unsafe void LayoutAll (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel, int left, int top, int right, int bottom)
		{
			const string __id = "layoutAll.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;IIII)V";
			try {
				// Takes the same panel and four edges as Layout, but layoutAll returns nothing to
				// the caller.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (panel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='layoutAllViews' and count(parameter)=6 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='android.view.View[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("layoutAllViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;[Landroid/view/View;IIII)V", "")]
		public unsafe void LayoutAllViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel, global::Android.Views.View?[] views, int left, int top, int right, int bottom)
		{
			const string __id = "layoutAllViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;[Landroid/view/View;IIII)V";
			// NewArray copies the managed views into a fresh Java array, so Java works on that
			// copy rather than on the caller's array.
			IntPtr native_views = JNIEnv.NewArray (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				__args [1] = new JniArgumentValue (native_views);
				__args [2] = new JniArgumentValue (left);
				__args [3] = new JniArgumentValue (top);
				__args [4] = new JniArgumentValue (right);
				__args [5] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The copy-back runs only for a non-null array. CopyArray writes the Java array's
				// elements into views, so if Java sets slot 2 to null, views[2] becomes null too.
				// The temporary local reference is then released. Since this is in finally, it
				// also happens when the call throws.
				if (views != null) {
					JNIEnv.CopyArray (native_views, views);
					JNIEnv.DeleteLocalRef (native_views);
				}
				GC.KeepAlive (panel);
				GC.KeepAlive (views);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='layoutAllViews' and count(parameter)=6 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='java.util.Collection&lt;android.view.View&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("layoutAllViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;Ljava/util/Collection;IIII)V", "")]
		public unsafe void LayoutAllViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel, System.Collections.Generic.ICollection<global::Android.Views.View?>? views, int left, int top, int right, int bottom)
		{
			const string __id = "layoutAllViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;Ljava/util/Collection;IIII)V";
			// The managed collection is turned into a Java collection handle. Unlike the array
			// overload, this method has no copy-back step.
			IntPtr native_views = JavaCollection<global::Android.Views.View>.ToLocalJniHandle (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				__args [1] = new JniArgumentValue (native_views);
				__args [2] = new JniArgumentValue (left);
				__args [3] = new JniArgumentValue (top);
				__args [4] = new JniArgumentValue (right);
				__args [5] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local reference is released in finally, whatever the outcome of the Java
				// call.
				JNIEnv.DeleteLocalRef (native_views);
				GC.KeepAlive (panel);
				GC.KeepAlive (views);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='measureAll' and count(parameter)=3 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("measureAll", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;II)V", "")]
		public unsafe void MeasureAll (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel, int childWidthMeasureSpec, int childHeightMeasureSpec)
		{
			const string __id = "measureAll.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				// Both measure specs are passed as plain ints with no checks or conversion, so
				// Java decides how to read them.
				__args [1] = new JniArgumentValue (childWidthMeasureSpec);
				__args [2] = new JniArgumentValue (childHeightMeasureSpec);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (panel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='measureAllViews' and count(parameter)=4 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='android.view.View[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("measureAllViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;[Landroid/view/View;II)V", "")]
		public unsafe void MeasureAllViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel, global::Android.Views.View?[] views, int childWidthMeasureSpec, int childHeightMeasureSpec)
		{
			const string __id = "measureAllViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;[Landroid/view/View;II)V";
			// Uses the same round trip as the array LayoutAllViews: Java receives a copy. When
			// views is not null, its elements are copied back in finally.
			IntPtr native_views = JNIEnv.NewArray (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				__args [1] = new JniArgumentValue (native_views);
				__args [2] = new JniArgumentValue (childWidthMeasureSpec);
				__args [3] = new JniArgumentValue (childHeightMeasureSpec);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (views != null) {
					JNIEnv.CopyArray (native_views, views);
					JNIEnv.DeleteLocalRef (native_views);
				}
				GC.KeepAlive (panel);
				GC.KeepAlive (views);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='measureAllViews' and count(parameter)=4 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup'] and parameter[2][@type='java.util.Collection&lt;android.view.View&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("measureAllViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;Ljava/util/Collection;II)V", "")]
		public unsafe void MeasureAllViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel, System.Collections.Generic.ICollection<global::Android.Views.View?>? views, int childWidthMeasureSpec, int childHeightMeasureSpec)
		{
			const string __id = "measureAllViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;Ljava/util/Collection;II)V";
			// Collection overload: the conversion is one-way, and the local reference is always
			// released, as in the collection LayoutAllViews.
			IntPtr native_views = JavaCollection<global::Android.Views.View>.ToLocalJniHandle (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				__args [1] = new JniArgumentValue (native_views);
				__args [2] = new JniArgumentValue (childWidthMeasureSpec);
				__args [3] = new JniArgumentValue (childHeightMeasureSpec);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_views);
				GC.KeepAlive (panel);
				GC.KeepAlive (views);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ViewLayoutManager']/method[@name='removePanel' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup']]"
		[Register ("removePanel", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)[Landroid/view/View;", "")]
		public unsafe global::Android.Views.View?[]? RemovePanel (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup panel)
		{
			const string __id = "removePanel.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)[Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((panel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panel).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// removePanel returns a Java View array. GetArray takes ownership of that local
				// reference and builds a new managed View array, or returns null when Java returns
				// null.
				return (global::Android.Views.View?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Views.View));
			} finally {
				// Keeps the panel wrapper alive until removePanel has returned, because the
				// argument array holds only its raw handle.
				GC.KeepAlive (panel);
			}
		}
	}
}

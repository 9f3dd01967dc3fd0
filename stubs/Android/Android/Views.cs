// Stand-in for the android.view, android.widget and androidx widget classes the bindings derive
// from or pass around. A view made from managed code gets a Java object of the Java side; there
// is no layout, measuring or drawing.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JavaSide.Construct (this, typeof (View), "android/view/View", "(Landroid/content/Context;)V", context);
		}

		/// <summary>The context the view was made with (a view's constructors take it first).</summary>
		public Context Context {
			get {
				var made = JavaSide.Get (Handle)?.CreatedBy;
				if (made == null || made.Arguments.Count == 0 || !(made.Arguments [0] is JavaInstance c))
					return null;
				return (Context) c.PeerOfType (typeof (Context)) ?? (typeof (Context).IsAssignableFrom (TypeManager.LookupType (c.ClassName)) ? c.As<Context> () : null);
			}
		}

		/// <summary>Keyed tags are kept in the Java object's fields ("tag:key").</summary>
		public Java.Lang.Object GetTag (int key) => (Java.Lang.Object) JavaSide.FromJava ((JavaInstance) JavaSide.GetField (this, "tag:" + key), typeof (Java.Lang.Object));

		public void SetTag (int key, Java.Lang.Object tag) => JavaSide.SetField (this, "tag:" + key, JavaSide.ToJava (tag));

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ViewGroup (Context context) : base (context) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object
	{
		protected GestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/GestureDetector$OnGestureListener", "", "")]
		public interface IOnGestureListener : IJavaObject { }

		[Register ("android/view/GestureDetector$OnDoubleTapListener", "", "")]
		public interface IOnDoubleTapListener : IJavaObject { }
	}

	public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }
}

namespace Android.Widget
{
	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : Android.Views.ViewGroup
	{
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public class HorizontalScrollView : Android.Views.ViewGroup
	{
		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.Core.Widget
{
	[Register ("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
	public class NestedScrollView : Android.Views.ViewGroup
	{
		protected NestedScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace DevExpress.Android.Core
{
	/// <summary>The vendor's native base view: a view group whose measuring the subclass supplies.
	/// As a scheduler view does once its layout pass is done, it answers requestIdle by calling its
	/// idle provider's idle() on the main loop, until releaseResources is called.</summary>
	[Register ("devexpress/android/core/DXNativeView", DoNotGenerateAcw = true)]
	public abstract class DXNativeView : global::Android.Views.ViewGroup
	{
		static DXNativeView ()
		{
			JavaSide.SetResult ("com/devexpress/scheduler/views/ViewBase", "requestIdle", (Func<JavaCall, object>) (call => {
				Microsoft.Maui.Dispatching.Dispatcher.GetForCurrentThread ()?.Dispatch (() => {
					if (call.Target.CallsOf ("releaseResources").Count == 0)
						call.Target.CallsOf ("setNativeIdleProvider").LastOrDefault ()?.Arg<JavaInstance> (0)?.CallFromJava ("idle.()V");
				});
				return null;
			}));
		}

		protected DXNativeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected virtual global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec) => null;
	}
}

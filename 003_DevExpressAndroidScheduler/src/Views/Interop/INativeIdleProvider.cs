/*
 * Binds a Java interface with a single no-argument, void idle callback, inherited by both the day
 * and month interop interfaces.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace DevExpress.Android.Scheduler.Views.Interop {
	[Register("com/devexpress/scheduler/views/interop/NativeIdleProvider", "", "DevExpress.Android.Scheduler.Views.Interop.INativeIdleProviderInvoker")]
	public interface INativeIdleProvider : global::Android.Runtime.IJavaObject {

		[Register ("idle", "()V", "GetIdleHandler:DevExpress.Android.Scheduler.Views.Interop.INativeIdleProviderInvoker, GarleDor.a")]
		void Idle ();

	}
}

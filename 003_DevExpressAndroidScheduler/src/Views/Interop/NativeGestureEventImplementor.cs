/*
 * Turns Java gesture callbacks into managed events. INativeGestureListenerImplementor is a
 * Java-visible object whose Tap, DoubleTap and LongPress methods wrap the hit info in the matching
 * EventArgs. Each then raises the attached handler with the sender given at construction.
 */
using System;
using Android.Runtime;
using DevExpress.Android.Scheduler.Views.Hittesting;

namespace DevExpress.Android.Scheduler.Views.Interop {
	public class DoubleTapEventArgs : global::System.EventArgs {
		public DoubleTapEventArgs (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			P0 = p0;
		}
		public DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo P0 { get; private set; }
	}

	public class LongPressEventArgs : global::System.EventArgs {
		public LongPressEventArgs (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			P0 = p0;
		}
		public DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo P0 { get; private set; }
	}

	public class TapEventArgs : global::System.EventArgs {
		public TapEventArgs (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			P0 = p0;
		}
		public DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo P0 { get; private set; }
	}
	
	[global::Android.Runtime.Register ("mono/com/devexpress/scheduler/views/interop/NativeGestureListenerImplementor")]
	internal sealed class INativeGestureListenerImplementor : global::Java.Lang.Object, INativeGestureListener {
		/// <summary>
		/// True when no handler of any of the three kinds is attached, so a caller can tell that
		/// the listener has no subscriber left.
		/// </summary>
		internal static bool __IsEmpty (INativeGestureListenerImplementor value)
		{
			return value.DoubleTapHandler == null && value.LongPressHandler == null && value.TapHandler == null;
		}

		object sender;
		public EventHandler<DoubleTapEventArgs> DoubleTapHandler;
		public EventHandler<LongPressEventArgs> LongPressHandler;
		public EventHandler<TapEventArgs> TapHandler;

		/// <summary>
		/// The base is built with no Java object. If a handle is already set, the Java object
		/// exists and construction stops here. Otherwise a Java instance of this class is created
		/// through its no-argument constructor, and ownership of the returned local reference
		/// passes to this object.
		/// </summary>
		public unsafe INativeGestureListenerImplementor (object sender) : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			
			this.sender = sender;

		}

		public void DoubleTap (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			// The handler is read once into a local, so it cannot turn null between the check and
			// the call if it is detached meanwhile; LongPress and Tap do the same.
			var handler = DoubleTapHandler;
			if (handler != null)
				handler (this.sender, new DoubleTapEventArgs (p0));
		}

		public void LongPress (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			var handler = LongPressHandler;
			if (handler != null)
				handler (this.sender, new LongPressEventArgs (p0));
		}

		public void Tap (DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo p0)
		{
			var handler = TapHandler;
			if (handler != null)
				handler (this.sender, new TapEventArgs (p0));
		}
	}
}

/*
 * Defers view updates until the view reports it is idle, keeping at most one pending entry per
 * delegate. Each enqueue drops the earlier entry for the same delegate, appends the new one, then
 * asks the view for an idle callback; OnIdle runs the whole queue in order. Change-action requests
 * merge their flags into one entry. ForceRunAllQueuedActions and Batch flush synchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	internal class ActionQueue {
		readonly ISchedulerViewBase view;
		bool waitingIdle;
		readonly LinkedList<ActionStorage> actionQueue = new LinkedList<ActionStorage>();
		
		public ActionQueue(ISchedulerViewBase view) {
			this.view = view;
		}

		public void EnqueueAction(System.Action updateAction) {
			// The last call wins: enqueuing A(1) and then A(2) leaves only A(2), placed at the end
			// of the queue.
			RemovePreviousAction(updateAction);
			actionQueue.AddLast(ActionStorage.Store(updateAction));
			PrepareDeferredActions();
		}
		public void EnqueueAction<T>(System.Action<T> updateAction, T arg) {
			RemovePreviousAction(updateAction);
			actionQueue.AddLast(ActionStorage.Store(updateAction, arg));
			PrepareDeferredActions();
		}
		public void EnqueueAction<T1, T2>(System.Action<T1, T2> updateAction, T1 arg1, T2 arg2) {
			RemovePreviousAction(updateAction);
			actionQueue.AddLast(ActionStorage.Store(updateAction, arg1, arg2));
			PrepareDeferredActions();
		}
		public void EnqueueChangeActions(SchedulerChangeActions changeActions) {
			var actionObj = ActionStorage.Store(view.ApplyChangesCore,  changeActions);
			var prevObj = actionQueue.FirstOrDefault(a => a.ActionEquals(actionObj)) as Arg1ActionStorage<SchedulerChangeActions>;
			if (prevObj != null) {
				// The flags are combined, so queuing A and then B gives one run with A | B, moved
				// to the end of the queue.
				var actions = changeActions | prevObj.Arg;
				actionObj = ActionStorage.Store(view.ApplyChangesCore, actions);
				actionQueue.Remove(prevObj);
			}
			actionQueue.AddLast(actionObj);
			PrepareDeferredActions();
		}

		public void ForceRunAllQueuedActions() {
			// Unsubscribing and clearing waitingIdle lets the next enqueue request a fresh idle
			// callback.
			StopWaitingIdle();
			RunQueuedActions();
		}
		public void Batch(System.Action action) {
			// Flushing before and after means the action sees no stale pending updates, and
			// anything it enqueues runs before Batch returns, even if it throws.
			ForceRunAllQueuedActions();
			try {
				action();
			}
			finally {
				ForceRunAllQueuedActions();
			}
		}
		public void Batch<T>(System.Action<T> action, T arg) {
			ForceRunAllQueuedActions();
			try {
				action(arg);
			}
			finally {
				ForceRunAllQueuedActions();
			}
		}

		void RemovePreviousAction(Delegate updateAction) {
			var prevObj = actionQueue.FirstOrDefault(a => a.ActionEquals(updateAction));
			if (prevObj != null)
				actionQueue.Remove(prevObj);
		}
		void PrepareDeferredActions() {
			// Only one idle request and subscription is held at a time; later enqueues just join
			// the queue.
			if (waitingIdle)
				return;
			// If the view refuses, no handler is attached, and the actions wait for a forced run
			// or a later successful request.
			if (view.RaiseRequestNativeIdle()) {
				waitingIdle = true;
				view.Idle += OnIdle;
			}
		}
		void OnIdle(object sender, EventArgs e) {
			StopWaitingIdle();
			RunQueuedActions();
		}
		void StopWaitingIdle() {
			view.Idle -= OnIdle;
			waitingIdle = false;
		}
		void RunQueuedActions() {
			while (actionQueue.Count != 0) {
				// Each entry is removed before it runs, so work it enqueues is picked up by this
				// same loop.
				var nextAction = actionQueue.First.Value;
				actionQueue.RemoveFirst();
				nextAction.RunAction();
			}
		}
	}
	/// <summary>
	/// Pairs a delegate with its arguments; entries are matched by delegate alone, ignoring the
	/// arguments.
	/// </summary>
	internal abstract class ActionStorage {
		public static ActionStorage Store(Action action) {
			return new VoidActionStorage(action);
		}
		public static ActionStorage Store<T>(Action<T> action, T arg) {
			return new Arg1ActionStorage<T>(action, arg);
		}
		public static ActionStorage Store<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2) {
			return new Arg2ActionStorage<T1, T2>(action, arg1, arg2);
		}
		public virtual bool ActionEquals(Delegate action) {
			return ActionDelegate.Equals(action);
		}
		public virtual bool ActionEquals(ActionStorage storage) {
			return ActionDelegate.Equals(storage.ActionDelegate);
		}
		public void RunAction() {
			RunActionCore();
		}
		protected abstract Delegate ActionDelegate { get; }
		protected abstract void RunActionCore();
	}
	internal class VoidActionStorage : ActionStorage {
		Action action;
		public VoidActionStorage(Action action) {
			this.action = action;
		}
		protected override Delegate ActionDelegate { get { return action; } }
		protected override void RunActionCore() {
			action();
		}
	}
	internal class Arg1ActionStorage<T> : ActionStorage {
		Action<T> action;
		public Arg1ActionStorage(Action<T> action, T arg) {
			this.action = action;
			Arg = arg;
		}
		public T Arg { get; set; }
		protected override Delegate ActionDelegate { get { return action; } }
		protected override void RunActionCore() {
			action(Arg);
		}
	}
	internal class Arg2ActionStorage<T1, T2> : ActionStorage {
		Action<T1,T2> action;
		public Arg2ActionStorage(Action<T1,T2> action, T1 arg1, T2 arg2) {
			this.action = action;
			Arg1 = arg1;
			Arg2 = arg2;
		}
		public T1 Arg1 { get; set; }
		public T2 Arg2 { get; set; }
		protected override Delegate ActionDelegate { get { return action; } }
		protected override void RunActionCore() {
			action(Arg1, Arg2);
		}
	}
}

/*
 * A counting lock that guards re-entrant change handlers: Lock and Unlock nest, and the Do*
 * helpers run an action with the lock held or only when it is free.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public class Locker {
		int count;
		public bool IsLocked => count > 0;
		public void Lock() => count++;
		public void Unlock() {
			if(count > 0)
				count--;
		}
		public void DoLockedAction(Action action) {
			Lock();
			try {
				action();
			} finally {
				Unlock();
			}
		}
		public void DoLockedActionIfNotLocked(Action action) {
			if(!IsLocked)
				DoLockedAction(action);
		}
		public void DoIfNotLocked(Action action) {
			if(!IsLocked)
				action();
		}
	}
}

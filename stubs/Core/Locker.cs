// Stands in for the vendor's Core assembly: a re-entrancy counter that callers use to suppress nested updates (in the
// parent namespace of the scheduler and tree view, which their files see without a using).
using System;

namespace DevExpress.Maui {
    public class Locker {
        int lockCount;
        public bool IsLocked => lockCount > 0;
        public void Lock() => lockCount++;
        public void Unlock() {
            if(lockCount > 0)
                lockCount--;
        }
        public void DoIfNotLocked(Action action) {
            if(!IsLocked)
                action();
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
        public static implicit operator bool(Locker locker) => locker != null && locker.IsLocked;
    }
}

/*
 * A first-in-first-out queue that holds each item at most once. The HashSet rejects an item
 * already waiting, and Enqueue then returns false. Dequeue drops the item from the set, so it can
 * be queued again.
 */
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class HashSetQueue<T>
    {
        Queue<T> queue = new Queue<T>();
        HashSet<T> duplicateCheckSet = new HashSet<T>();

        public int Count => queue.Count;

        public bool Enqueue(T item)
        {
            if (duplicateCheckSet.Contains(item))
                return false;
            else
                duplicateCheckSet.Add(item);
            queue.Enqueue(item);
            return true;
        }

        public T Dequeue()
        {
            T itemToDequeue = queue.Dequeue();
            duplicateCheckSet.Remove(itemToDequeue);
            return itemToDequeue;
        }
    }
}

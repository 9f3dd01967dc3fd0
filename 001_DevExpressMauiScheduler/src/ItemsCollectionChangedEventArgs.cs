/*
 * Wraps a standard collection-change notice together with the item kind and the affected
 * collection. It exposes the action, the items and the indexes by reading them from the wrapped
 * args.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace DevExpress.Maui.Scheduler {
    public class ItemsCollectionChangedEventArgs : EventArgs {
        IEnumerable collection;
        NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs;
        ItemType itemType;
        public ItemsCollectionChangedEventArgs(ItemType itemType, NotifyCollectionChangedEventArgs e, IEnumerable collection) {
            this.itemType = itemType;
            this.collection = collection;
            this.notifyCollectionChangedEventArgs = e;
        }
        public ItemType ItemType { get { return itemType; } }
        public IEnumerable Collection { get { return collection; } }
        /// <summary>
        /// The constructor does not check the args for null. If they are null, reading any of these
        /// properties throws NullReferenceException.
        /// </summary>
        public NotifyCollectionChangedAction Action { get { return notifyCollectionChangedEventArgs.Action; } }
        /// <summary>
        /// Following the standard notice, NewItems is null for Remove and Reset and OldItems is
        /// null for Add and Reset. A starting index of -1 means the position is unknown.
        /// </summary>
        public IList NewItems { get { return notifyCollectionChangedEventArgs.NewItems; } }
        public IList OldItems { get { return notifyCollectionChangedEventArgs.OldItems; } }
        public int NewStartingIndex { get { return notifyCollectionChangedEventArgs.NewStartingIndex; } }
        public int OldStartingIndex { get { return notifyCollectionChangedEventArgs.OldStartingIndex; } }
    }
}

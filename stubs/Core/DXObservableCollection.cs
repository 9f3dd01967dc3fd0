// Stands in for the vendor's Core assembly: the observable collection with range operations and item added/removed events
// (in the namespace every caller sees without a using: the parent of the scheduler and tree view namespaces).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Maui {
    public class DXItemsEventArgs<T> : EventArgs {
        public DXItemsEventArgs(IList<T> items, int startingIndex) {
            Items = items;
            StartingIndex = startingIndex;
        }
        public IList<T> Items { get; }
        public int StartingIndex { get; }
    }

    /// <summary>
    /// An ObservableCollection that also reports added and removed items (Clear reports every removed item, after BeforeClear),
    /// and offers AddRange, ForEach and BinarySearch.
    /// </summary>
    public class DXObservableCollection<T> : ObservableCollection<T> {
        public DXObservableCollection() { }
        public DXObservableCollection(IEnumerable<T> items) : base(items) { }

        public event EventHandler<DXItemsEventArgs<T>> ItemsAdded;
        public event EventHandler<DXItemsEventArgs<T>> ItemsRemoved;
        public event EventHandler BeforeClear;

        public void AddRange(IEnumerable<T> items) {
            if(items == null)
                return;
            foreach(var item in items.ToList())
                Add(item);
        }
        public void RemoveRange(IEnumerable<T> items) {
            if(items == null)
                return;
            foreach(var item in items.ToList())
                Remove(item);
        }
        /// <summary>Runs the action on a snapshot of the items, so the action may change the collection.</summary>
        public void ForEach(Action<T> action, bool reverse = false) {
            var snapshot = this.ToList();
            if(reverse)
                snapshot.Reverse();
            foreach(var item in snapshot)
                action(item);
        }
        /// <summary>As List.BinarySearch: the index of a match, or the bitwise complement of the insertion point.</summary>
        public int BinarySearch(T item, Comparison<T> comparison) {
            int lo = 0, hi = Count - 1;
            while(lo <= hi) {
                int mid = lo + ((hi - lo) >> 1);
                int c = comparison(this[mid], item);
                if(c == 0)
                    return mid;
                if(c < 0)
                    lo = mid + 1;
                else
                    hi = mid - 1;
            }
            return ~lo;
        }

        protected override void ClearItems() {
            BeforeClear?.Invoke(this, EventArgs.Empty);
            var removed = this.ToList();
            base.ClearItems();
            if(removed.Count > 0)
                ItemsRemoved?.Invoke(this, new DXItemsEventArgs<T>(removed, 0));
        }
        protected override void InsertItem(int index, T item) {
            base.InsertItem(index, item);
            ItemsAdded?.Invoke(this, new DXItemsEventArgs<T>(new[] { item }, index));
        }
        protected override void RemoveItem(int index) {
            T item = this[index];
            base.RemoveItem(index);
            ItemsRemoved?.Invoke(this, new DXItemsEventArgs<T>(new[] { item }, index));
        }
        protected override void SetItem(int index, T item) {
            T old = this[index];
            base.SetItem(index, item);
            ItemsRemoved?.Invoke(this, new DXItemsEventArgs<T>(new[] { old }, index));
            ItemsAdded?.Invoke(this, new DXItemsEventArgs<T>(new[] { item }, index));
        }
    }

    public static class EnumerableForEachExtensions {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) {
            if(source == null)
                return;
            foreach(var item in source.ToList())
                action(item);
        }
    }
}

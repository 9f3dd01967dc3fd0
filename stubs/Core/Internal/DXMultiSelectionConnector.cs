// Stands in for the vendor's Core assembly: the selection bookkeeping its item views share. It keeps an owner's
// SelectedItem (single mode) or SelectedItems (multiple mode) and reports changes through the owner.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public class DXMultiSelectionConnector {
        public interface IOwner {
            bool AllowDeselectSingleItem { get; }
            SelectionMode SelectionMode { get; }
            object SelectedItem { get; set; }
            IList SelectedItems { get; set; }
            void RaiseSelectionChanging(List<object> newItems, List<object> oldItems, out bool cancel);
            void RaiseSelectionChanged(IEnumerable<object> newItems, IEnumerable<object> oldItems);
        }

        readonly IOwner owner;
        INotifyCollectionChanged observedList;
        List<object> snapshot = new List<object>();
        bool updating;

        public DXMultiSelectionConnector(IOwner owner) {
            this.owner = owner;
        }
        bool IsMultiple => owner.SelectionMode == SelectionMode.Multiple;

        /// <summary>In multiple mode gives the owner a list when it has none, and starts observing the list.</summary>
        public void Init() {
            if(IsMultiple && owner.SelectedItems == null) {
                updating = true;
                try {
                    owner.SelectedItems = new ObservableCollection<object>();
                } finally {
                    updating = false;
                }
            }
            Observe(owner.SelectedItems);
        }

        public bool IsSelected(object item) {
            if(item == null)
                return false;
            if(IsMultiple)
                return owner.SelectedItems?.Contains(item) ?? false;
            return Equals(owner.SelectedItem, item);
        }

        public void SetSelected(object item, bool selected) {
            if(owner.SelectionMode == SelectionMode.None || IsSelected(item) == selected)
                return;
            if(!selected && !IsMultiple && !owner.AllowDeselectSingleItem)
                return;
            var added = new List<object>();
            var removed = new List<object>();
            if(selected) {
                added.Add(item);
                if(!IsMultiple && owner.SelectedItem != null)
                    removed.Add(owner.SelectedItem);
            } else
                removed.Add(item);
            Apply(added, removed, true, true);
        }

        public void Deselect(object item, bool raiseChanging, bool raiseChanged) {
            if(!IsSelected(item))
                return;
            Apply(new List<object>(), new List<object> { item }, raiseChanging, raiseChanged);
        }

        public void Clear(bool raise) {
            var removed = IsMultiple
                ? (owner.SelectedItems?.Cast<object>().ToList() ?? new List<object>())
                : (owner.SelectedItem != null ? new List<object> { owner.SelectedItem } : new List<object>());
            if(removed.Count == 0)
                return;
            Apply(new List<object>(), removed, raise, raise);
        }

        public void ChangeSelection(List<object> added, List<object> removed, bool raiseChanging, bool raiseChanged) {
            Apply(added ?? new List<object>(), removed ?? new List<object>(), raiseChanging, raiseChanged);
        }

        /// <summary>The owner's SelectedItem was set from outside.</summary>
        public void OnSelectedItemChanged(object oldValue, object newValue) {
            if(updating)
                return;
            owner.RaiseSelectionChanged(newValue != null ? new[] { newValue } : Array.Empty<object>(),
                oldValue != null ? new[] { oldValue } : Array.Empty<object>());
        }

        /// <summary>The owner's SelectedItems list was replaced.</summary>
        public void OnSelectedItemsChanged(IList oldValue, IList newValue) {
            if(updating)
                return;
            Observe(newValue);
            var oldItems = oldValue?.Cast<object>().ToList() ?? new List<object>();
            var newItems = newValue?.Cast<object>().ToList() ?? new List<object>();
            owner.RaiseSelectionChanged(newItems.Where(x => !oldItems.Contains(x)).ToList(), oldItems.Where(x => !newItems.Contains(x)).ToList());
        }

        void Apply(List<object> added, List<object> removed, bool raiseChanging, bool raiseChanged) {
            if(added.Count == 0 && removed.Count == 0)
                return;
            if(raiseChanging) {
                owner.RaiseSelectionChanging(added, removed, out bool cancel);
                if(cancel)
                    return;
            }
            updating = true;
            try {
                if(IsMultiple) {
                    var list = owner.SelectedItems;
                    if(list == null) {
                        list = new ObservableCollection<object>();
                        owner.SelectedItems = list;
                        Observe(list);
                    }
                    foreach(var item in removed)
                        list.Remove(item);
                    foreach(var item in added) {
                        if(!list.Contains(item))
                            list.Add(item);
                    }
                    snapshot = list.Cast<object>().ToList();
                } else {
                    object current = owner.SelectedItem;
                    if(added.Count > 0)
                        owner.SelectedItem = added[added.Count - 1];
                    else if(removed.Any(x => Equals(x, current)))
                        owner.SelectedItem = null;
                }
            } finally {
                updating = false;
            }
            if(raiseChanged)
                owner.RaiseSelectionChanged(added, removed);
        }

        void Observe(IList list) {
            if(observedList != null)
                observedList.CollectionChanged -= OnListChanged;
            observedList = list as INotifyCollectionChanged;
            if(observedList != null)
                observedList.CollectionChanged += OnListChanged;
            snapshot = list?.Cast<object>().ToList() ?? new List<object>();
        }
        void OnListChanged(object sender, NotifyCollectionChangedEventArgs e) {
            var current = ((IEnumerable)sender).Cast<object>().ToList();
            var previous = snapshot;
            snapshot = current;
            if(updating)
                return;
            if(e.Action == NotifyCollectionChangedAction.Reset) {
                owner.RaiseSelectionChanged(current, previous);
                return;
            }
            owner.RaiseSelectionChanged(e.NewItems?.Cast<object>().ToList() ?? new List<object>(), e.OldItems?.Cast<object>().ToList() ?? new List<object>());
        }
    }
}

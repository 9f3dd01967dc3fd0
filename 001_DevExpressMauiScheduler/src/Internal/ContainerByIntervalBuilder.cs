using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// Brings a list of interval items in line with a new list of intervals, keeping the items that
	/// still fit so their cells and appointments need not be built again. An item is kept for the
	/// first new interval that contains its own interval; intervals left without an item get a new
	/// one from the factory. The target ends up in interval order. For cell containers the update
	/// descriptor records the day ids of the containers added and removed.
	/// </summary>
	internal static class ContainerByIntervalBuilder {
		internal static void BuildIncrementally<T>(UpdateDescriptor updateDescriptor, IList<DateTimeRange> intervals, IList<T> target,
			Func<DateTimeRange, T> createItem, Action<T> updateKeptItem = null) where T : IIntervalContainer {
			var unused = new List<T>(target);
			var result = new List<T>(intervals.Count);
			foreach(var interval in intervals) {
				int index = unused.FindIndex(x => interval.Contains(x.Interval));
				if(index >= 0) {
					var kept = unused[index];
					unused.RemoveAt(index);
					updateKeptItem?.Invoke(kept);
					result.Add(kept);
				} else {
					var item = createItem(interval);
					if(item is ICellContainerViewModel newContainer)
						updateDescriptor?.AddNewContainer(newContainer.LogicalIndex);
					result.Add(item);
				}
			}
			foreach(var item in unused) {
				target.Remove(item);
				if(item is ICellContainerViewModel oldContainer)
					updateDescriptor?.AddOldContainer(oldContainer.LogicalIndex);
			}
			for(int i = 0; i < result.Count; i++) {
				var item = result[i];
				if(i < target.Count && ReferenceEquals(target[i], item))
					continue;
				int current = IndexOf(target, item, i);
				if(current >= 0)
					target.RemoveAt(current);
				target.Insert(i, item);
			}
			while(target.Count > result.Count)
				target.RemoveAt(target.Count - 1);
		}
		static int IndexOf<T>(IList<T> list, T item, int start) {
			for(int i = start; i < list.Count; i++)
				if(ReferenceEquals(list[i], item))
					return i;
			return -1;
		}
	}
}

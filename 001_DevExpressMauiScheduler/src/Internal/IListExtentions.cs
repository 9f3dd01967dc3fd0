/*
 * List helpers for linear search, index checks and clamping, safe reads, and binary search by key.
 */
namespace DevExpress.Maui.Scheduler.Internal;
using System;

public static class IListExtentions {
	public static int FindIndex<T>(this IList<T> list, Predicate<T> predicate) {
		for(int i = 0; i < list.Count; i++)
			if(predicate(list[i]))
				return i;
		return -1;
	}
	public static bool IsValidIndex<T>(this IList<T> array, int index) {
		return array != null && index >= 0 && index < array.Count;
	}
	public static int GetValidIndex<T>(this IList<T> array, int index) {
		// Clamps into range: with count 5, index 9 gives 4 and -3 gives 0; an empty list also
		// gives 0, which IsValidIndex rejects.
		return Math.Max(0, Math.Min(index, array.Count - 1));
	}
	public static bool TryGetValue<T>(this IList<T> array, int index, out T value) {
		if(array.IsValidIndex(index)) {
			value = array[index];
			return true;
		}
		value = default(T);
		return false;
	}
	/// <summary>
	/// Needs the list sorted ascending by getKey; with duplicate keys any matching index may be
	/// returned.
	/// </summary>
	public static int BinarySearch<TValue, TKey>(this IList<TValue> list, TKey key, Func<TValue, TKey> getKey) where TKey : IComparable {
		int lower = 0;
		int upper = list.Count - 1;
		while(upper >= lower) {
			var element = list[lower];
			int compareResult = getKey(element).CompareTo(key);
			if(compareResult == 0) {
				return lower;
			}
			element = list[upper];
			compareResult = getKey(element).CompareTo(key);
			if(compareResult == 0) {
				return upper;
			}
			int middle = (lower + upper) / 2;
			element = list[middle];
			compareResult = getKey(element).CompareTo(key);
			if(compareResult == 0) {
				return middle;
			}
			// Both ends were already checked, so the far end is dropped too. For keys 1,3,5,7,9
			// and target 7, the ends and 5 miss, the bounds become 3..3, and the next round
			// returns 3.
			if(compareResult < 0) {
				lower = middle + 1;
				upper -= 1;
			}
			else {
				upper = middle - 1;
				lower += 1;
			}
		}
		return -1;
	}
}

/*
 * Binary search by an extracted key for read-only lists, which must be in ascending order,
 * returning -1 when no key matches.
 */
namespace DevExpress.Maui.Scheduler.Internal;
using System;
using System.Collections.Generic;

public static class IReadOnlyListExtensions {
	public static int BinarySearch<TValue, TKey>(this IReadOnlyList<TValue> list, TKey key, Func<TValue, TKey> getKey) where TKey : IComparable {
		int lower = 0;
		int upper = list.Count - 1;
		// Each round compares both bounds and the middle, then also moves the bound on the far
		// side inward by one, since its element was just ruled out.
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

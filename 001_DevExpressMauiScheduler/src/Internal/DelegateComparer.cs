/*
 * Adapts a Func<T, T, int> to IComparer<T>, so a lambda can be passed where a comparer is
 * required.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
	class DelegateComparer<T> : IComparer<T> {
		readonly Func<T, T, int> compare;

		public DelegateComparer(Func<T, T, int> compare) {
			this.compare = compare;
		}

		public int Compare(T x, T y) {
			return compare(x, y);
		}
	}
}

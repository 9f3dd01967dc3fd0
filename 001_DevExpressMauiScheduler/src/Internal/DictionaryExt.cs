/*
 * Dictionary helpers for lookup with a default or fallback, get-or-add, and set, each optionally
 * wrapped in a lock on the dictionary instance. Each overload without a threadSafe flag forwards
 * with false. The flagged overload picks the locked or unlocked path and calls a private core
 * method, which does one TryGetValue and, on a miss, returns a fallback or inserts. The lock only
 * orders callers that pass true or otherwise lock the same instance; unlocked calls on the same
 * dictionary run alongside them.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
	static class DictionaryExt {
		public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue newValue) {
			return GetOrAdd<TKey, TValue>(dictionary, key, newValue, false);
		}
		/// <summary>
		/// Unlike Get and Set there are no null checks, so a null dictionary or key is passed
		/// straight to TryGetValue, which throws.
		/// </summary>
		public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue newValue, bool threadSafe) {
			if(threadSafe) {
				lock(dictionary) {
					return GetOrAddCore<TKey, TValue>(dictionary, key, newValue);
				}
			}
			else {
				return GetOrAddCore<TKey, TValue>(dictionary, key, newValue);
			}
		}
		public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> newValueDelegate) {
			return GetOrAdd<TKey, TValue>(dictionary, key, newValueDelegate, false);
		}
		public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> newValueDelegate, bool threadSafe) {
			if(threadSafe) {
				// The factory delegate runs inside the lock and only when the key is missing, so
				// here it is called at most once per insertion.
				lock(dictionary) {
					return GetOrAddCore<TKey, TValue>(dictionary, key, newValueDelegate);
				}
			}
			else {
				return GetOrAddCore<TKey, TValue>(dictionary, key, newValueDelegate);
			}
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) {
			return Get<TKey, TValue>(dictionary, key, false);
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, bool threadSafe) {
			// For value-type keys the null test is always false; a null dictionary or key returns
			// default instead of throwing.
			if(dictionary == null || key == null)
				return default(TValue);
			if(threadSafe) {
				lock(dictionary) {
					return GetCore<TKey, TValue>(dictionary, key);
				}
			}
			else {
				return GetCore<TKey, TValue>(dictionary, key);
			}
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue fallbackValue) {
			return Get<TKey, TValue>(dictionary, key, fallbackValue, false);
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue fallbackValue, bool threadSafe) {
			if(dictionary == null || key == null)
				return fallbackValue;
			if(threadSafe) {
				lock(dictionary) {
					return GetFallbackCore<TKey, TValue>(dictionary, key, fallbackValue);
				}
			}
			else {
				return GetFallbackCore<TKey, TValue>(dictionary, key, fallbackValue);
			}
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> getFallbackValueDelegate) {
			return Get<TKey, TValue>(dictionary, key, getFallbackValueDelegate, false);
		}
		public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> getFallbackValueDelegate, bool threadSafe) {
			// Here the fallback delegate also runs for a null dictionary or key, and no lock is
			// taken.
			if(dictionary == null || key == null)
				return getFallbackValueDelegate();
			if(threadSafe) {
				lock(dictionary) {
					return GetFallbackCore<TKey, TValue>(dictionary, key, getFallbackValueDelegate);
				}
			}
			else {
				return GetFallbackCore<TKey, TValue>(dictionary, key, getFallbackValueDelegate);
			}
		}
		public static void Set<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value) {
			Set<TKey, TValue>(dictionary, key, value, false);
		}
		public static void Set<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value, bool threadSafe) {
			// A null dictionary is ignored, but a null key is not checked and reaches the indexer.
			if(dictionary == null)
				return;
			if(threadSafe) {
				lock(dictionary) {
					SetCore<TKey, TValue>(dictionary, key, value);
				}
			}
			else {
				SetCore<TKey, TValue>(dictionary, key, value);
			}
		}
		static TValue GetOrAddCore<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue notFoundValue) {
			TValue res;
			if(!dictionary.TryGetValue(key, out res)) {
				// The value argument was evaluated by the caller even on a hit; it is stored and
				// returned only on a miss, and an existing entry is never replaced.
				dictionary[key] = notFoundValue;
				res = notFoundValue;
			}
			return res;
		}
		static TValue GetOrAddCore<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> notFoundValueDelegate) {
			TValue res;
			if(!dictionary.TryGetValue(key, out res)) {
				TValue newValue = notFoundValueDelegate();
				dictionary[key] = newValue;
				res = newValue;
			}
			return res;
		}
		static TValue GetCore<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) {
			TValue res;
			if(!dictionary.TryGetValue(key, out res)) {
				res = default(TValue);
			}
			return res;
		}
		static TValue GetFallbackCore<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue fallbackValue) {
			TValue res;
			if(!dictionary.TryGetValue(key, out res)) {
				res = fallbackValue;
			}
			return res;
		}
		static TValue GetFallbackCore<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> getFallbackValueDelegate) {
			TValue res;
			if(!dictionary.TryGetValue(key, out res)) {
				// The fallback is returned but never stored, unlike in GetOrAddCore.
				res = getFallbackValueDelegate();
			}
			return res;
		}
		static void SetCore<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value) {
			// Indexer assignment adds or overwrites, so a duplicate key replaces the earlier
			// value.
			dictionary[key] = value;
		}
	}
}

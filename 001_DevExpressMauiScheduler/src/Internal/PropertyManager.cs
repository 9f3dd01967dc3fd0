/*
 * Stores property values either in a name-keyed bag or in a caller's backing field, and treats a
 * value as changed only when it differs by Object.Equals. On a change it calls raiseNotification
 * with the name, then the optional callback, which receives the previous value in the Action<T>
 * overloads. Each SetProperty returns whether the value changed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.Scheduler.Internal {
	public class PropertyManager {
		internal Dictionary<string, object> propertyBag = new Dictionary<string, object>();
		public bool SetProperty<T>(string propertyName, T value, Action<string> raiseNotification, Action changedCallback) {
			var result = SetPropertyCore(propertyName, value, out _);
			if (result) {
				raiseNotification(propertyName);
				if (changedCallback != null)
					changedCallback();
			}
			return result;
		}
		public bool SetProperty<T>(string propertyName, T value, Action<string> raiseNotification, Action<T> changedCallback) {
			var result = SetPropertyCore(propertyName, value, out var oldValue);
			if (result) {
				raiseNotification(propertyName);
				if (changedCallback != null)
					changedCallback(oldValue);
			}
			return result;
		}
		protected virtual bool SetPropertyCore<T>(string propertyName, T value, out T oldValue)  {
			// A missing name counts as default(T), so setting 0 or null on an unset property is no
			// change and raises nothing. A stored value of another type throws on the cast.
			oldValue = default(T);
			if (propertyBag.TryGetValue(propertyName, out var oldObj))
				oldValue = (T)oldObj;
			if (CompareValues(oldValue, value))
				return false;
			propertyBag[propertyName] = value;
			return true;
		}
		public T GetProperty<T>(string propertyName) {
			if (propertyBag.TryGetValue(propertyName, out var result))
				return (T)result;
			return default(T);
		}


		public bool SetProperty<T>(ref T storage, T value, string propertyName, Action<string> raiseNotification, Action changedCallback) {
			var result = SetPropertyCore(ref storage, value, propertyName);
			if (result) {
				raiseNotification(propertyName);
				changedCallback?.Invoke();
			}
			return result;
		}
		public bool SetProperty<T>(ref T storage, T value, string propertyName, Action<string> raiseNotification, Action<T> changedCallback) {
			// The old value is read before SetPropertyCore overwrites the ref storage.
			var oldValue = storage;
			var result = SetPropertyCore(ref storage, value, propertyName);
			if (result) {
				raiseNotification(propertyName);
				changedCallback?.Invoke(oldValue);
			}
			return result;
		}
		protected virtual bool SetPropertyCore<T>(ref T storage, T value, string propertyName) {
			if (CompareValues(storage, value))
				return false;
			storage = value;
			return true;
		}
		static bool CompareValues<T>(T storage, T value) {
			return Object.Equals(storage, value);
		}
	}
}

// Stand-in for the vendor's dynamic property bag that holds an item's custom fields: values by
// name, readable as dynamic members, whose change notices carry the old value
// (PropertyChangedEventArgsEx) and the new value (PropertyChangingEventArgsEx).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;

namespace DevExpress.Maui {
	public class ExpandoDictionaryObject : DynamicObject, INotifyPropertyChanged, INotifyPropertyChanging {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public event PropertyChangedEventHandler PropertyChanged;
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// A missing name reads as null; setting an equal value raises nothing.
		/// </summary>
		public object this[string name] {
			get {
				values.TryGetValue(name, out object value);
				return value;
			}
			set {
				values.TryGetValue(name, out object oldValue);
				if(values.ContainsKey(name) && Equals(oldValue, value))
					return;
				PropertyChanging?.Invoke(this, new PropertyChangingEventArgsEx(name, value));
				values[name] = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgsEx(name, oldValue, value));
			}
		}
		public IEnumerable<string> Names => values.Keys;
		/// <summary>
		/// Removes every value, reporting each removed one as changed to null.
		/// </summary>
		public void Clear() {
			foreach(string name in values.Keys.ToList()) {
				object oldValue = values[name];
				PropertyChanging?.Invoke(this, new PropertyChangingEventArgsEx(name, null));
				values.Remove(name);
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgsEx(name, oldValue, null));
			}
		}
		public void CopyTo(ExpandoDictionaryObject target) {
			foreach(var pair in values)
				target[pair.Key] = pair.Value;
		}
		public override bool TryGetMember(GetMemberBinder binder, out object result) {
			result = this[binder.Name];
			return true;
		}
		public override bool TrySetMember(SetMemberBinder binder, object value) {
			this[binder.Name] = value;
			return true;
		}
		public override IEnumerable<string> GetDynamicMemberNames() => values.Keys;
	}
	public class PropertyChangedEventArgsEx : PropertyChangedEventArgs {
		public PropertyChangedEventArgsEx(string propertyName, object oldValue, object newValue) : base(propertyName) {
			OldValue = oldValue;
			NewValue = newValue;
		}
		public object OldValue { get; }
		public object NewValue { get; }
	}
	public class PropertyChangingEventArgsEx : System.ComponentModel.PropertyChangingEventArgs {
		public PropertyChangingEventArgsEx(string propertyName, object newValue) : base(propertyName) {
			NewValue = newValue;
		}
		public object NewValue { get; }
	}
}

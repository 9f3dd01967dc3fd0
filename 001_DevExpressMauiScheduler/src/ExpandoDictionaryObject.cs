/*
 * The property bag behind an item's CustomFields: values by name, readable as dynamic members,
 * with change notices that carry the old value (PropertyChangedEventArgsEx) and the new value
 * (PropertyChangingEventArgsEx).
 */
using System.ComponentModel;
using System.Dynamic;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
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
}

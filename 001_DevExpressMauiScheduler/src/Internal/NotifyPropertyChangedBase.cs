/*
 * Base of the scheduler's items and view models: SetProperty stores a new value, raises
 * PropertyChanging and PropertyChanged (with the old and new value in the Ex args) and then calls
 * the given callback; an equal value changes nothing and returns false.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.Scheduler.Internal {
	public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged, INotifyPropertyChanging {
		public event PropertyChangedEventHandler PropertyChanged;
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Called from a property setter, CallerMemberName fills propertyName with that property's
		/// name, so callers pass only the field and the new value.
		/// </summary>
		protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null) {
			return SetProperty(ref storage, value, propertyName, null, null);
		}
		/// <summary>
		/// The wrapper drops the old and new values; a null changedCallback is allowed and does
		/// nothing.
		/// </summary>
		protected bool SetProperty<T>(ref T storage, T value, Action changedCallback, [CallerMemberName] string propertyName = null) {
			return SetProperty(ref storage, value, propertyName, null, (o, n) => changedCallback?.Invoke());
		}
		protected bool SetProperty<T>(ref T storage, T value, string propertyName, Action<T, T> changedCallback) {
			return SetProperty(ref storage, value, propertyName, null, changedCallback);
		}
		/// <summary>
		/// Order matters: changingCallback and PropertyChanging see the old value still stored, and
		/// PropertyChanged and changedCallback run after the write. For example, setting 3 over 2
		/// calls changingCallback(2, 3), raises PropertyChanging with 3, stores 3, then raises
		/// PropertyChanged with 2 and 3.
		/// </summary>
		protected bool SetProperty<T>(ref T storage, T value, string propertyName, Action<T, T> changingCallback, Action<T, T> changedCallback) {
			if(EqualityComparer<T>.Default.Equals(storage, value))
				return false;
			T oldValue = storage;
			changingCallback?.Invoke(oldValue, value);
			RaisePropertyChanging(propertyName, value);
			storage = value;
			RaisePropertyChanged(propertyName, oldValue, value);
			changedCallback?.Invoke(oldValue, value);
			return true;
		}
		/// <summary>
		/// Raises the event with null old and new values, for callers that have no values to
		/// report.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			RaisePropertyChanged(propertyName, null, null);
		}
		protected void RaisePropertyChanged(string propertyName, object oldValue) {
			RaisePropertyChanged(propertyName, oldValue, null);
		}
		void RaisePropertyChanged(string propertyName, object oldValue, object newValue) {
			// With no subscribers the null-conditional call skips building the event args.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgsEx(propertyName, oldValue, newValue));
		}
		protected void RaisePropertyChanging(string propertyName) {
			RaisePropertyChanging(propertyName, null);
		}
		protected void RaisePropertyChanging(string propertyName, object newValue) {
			PropertyChanging?.Invoke(this, new PropertyChangingEventArgsEx(propertyName, newValue));
		}
	}
}

// Stand-in for the vendor's freezable objects that the scheduler's mappings derive from: settings
// objects that report property changes and become read-only once frozen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui {
	public abstract class FreezableBase : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		public bool IsFrozen { get; private set; }
		public void Freeze() {
			if(IsFrozen)
				return;
			FreezeCore();
			IsFrozen = true;
		}
		protected virtual void FreezeCore() {
		}
		public static void ThrowCannotModifyFrozenObject() {
			throw new InvalidOperationException("Cannot modify a frozen object.");
		}
		/// <summary>
		/// The name of the property an expression such as () => default(X).Name reads.
		/// </summary>
		public static string GetPropertyName<TValue>(Expression<Func<TValue>> expression) {
			return ((MemberExpression)expression.Body).Member.Name;
		}
		/// <summary>
		/// Stores a different value and reports it; a frozen object refuses any change.
		/// </summary>
		protected bool SetProperty<TValue>(ref TValue storage, TValue value, [CallerMemberName] string propertyName = null) {
			if(EqualityComparer<TValue>.Default.Equals(storage, value))
				return false;
			if(IsFrozen)
				ThrowCannotModifyFrozenObject();
			storage = value;
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			return true;
		}
	}
	public class FreezableCollectionBase<T> : ObservableCollection<T> {
		public bool IsFrozen { get; private set; }
		/// <summary>
		/// Freezes the collection and every freezable item in it.
		/// </summary>
		public void Freeze() {
			foreach(T item in this)
				(item as FreezableBase)?.Freeze();
			IsFrozen = true;
		}
		void CheckFrozen() {
			if(IsFrozen)
				FreezableBase.ThrowCannotModifyFrozenObject();
		}
		protected override void InsertItem(int index, T item) {
			CheckFrozen();
			base.InsertItem(index, item);
		}
		protected override void RemoveItem(int index) {
			CheckFrozen();
			base.RemoveItem(index);
		}
		protected override void SetItem(int index, T item) {
			CheckFrozen();
			base.SetItem(index, item);
		}
		protected override void ClearItems() {
			CheckFrozen();
			base.ClearItems();
		}
	}
}
namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Marks an object that supplies data to a view or storage.
	/// </summary>
	public interface IDataSource {
	}
}

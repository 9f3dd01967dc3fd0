// Stands in for the vendor's Core assembly: property-change helpers of its Mvvm namespace.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.Mvvm {
    public abstract class BindableBase : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null) {
            return SetProperty(ref storage, value, propertyName, null);
        }
        protected bool SetProperty<T>(ref T storage, T value, string propertyName, Action changedCallback) {
            if(EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            changedCallback?.Invoke();
            return true;
        }
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public static class SetPropertyHelper {
        /// <summary>Stores the value and runs the callback only when it differs from the stored one.</summary>
        public static bool Set<T>(ref T storage, T value, Action changed) {
            if(EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            changed?.Invoke();
            return true;
        }
        /// <summary>Stores the value and hands the old and new values to the callback only when they differ.</summary>
        public static bool Set<T>(ref T storage, T value, Action<T, T> changed) {
            if(EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            T old = storage;
            storage = value;
            changed?.Invoke(old, value);
            return true;
        }
    }
}

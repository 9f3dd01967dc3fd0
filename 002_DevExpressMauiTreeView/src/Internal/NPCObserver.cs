/*
 * Watches one object at a time and passes its PropertyChanged events to a callback. Setting Object
 * detaches the handler from the old value, attaches it to the new one, then reports both values
 * through the object-changed callback.
 */
using DevExpress.Maui.Mvvm;
using System;
using ComponentModel = System.ComponentModel;

namespace DevExpress.Maui.TreeView.Internal {
	class NPCObserver<T> where T : class {
		T obj;
		public T Object {
			get { return obj; }
			set {
				SetPropertyHelper.Set(ref obj, value, OnObjectChanged);
			}
		}
		readonly Action<T, T> onObjectChanged;
		readonly Action<ComponentModel.PropertyChangedEventArgs> onPropertyChanged;
		public NPCObserver(Action<T, T> onObjectChanged, Action<ComponentModel.PropertyChangedEventArgs> onPropertyChanged) {
			this.onObjectChanged = onObjectChanged;
			this.onPropertyChanged = onPropertyChanged;
		}
		/// <summary>
		/// The handler is detached before it is attached, so a replaced object no longer reaches
		/// onPropertyChanged. The is checks skip null and objects without INotifyPropertyChanged.
		/// </summary>
		void OnObjectChanged(T ov, T nv) {
			if(ov is ComponentModel.INotifyPropertyChanged)
				((ComponentModel.INotifyPropertyChanged)ov).PropertyChanged -= OnObjectPropertyChanged;
			if(nv is ComponentModel.INotifyPropertyChanged)
				((ComponentModel.INotifyPropertyChanged)nv).PropertyChanged += OnObjectPropertyChanged;
			onObjectChanged(ov, nv);
		}
		/// <summary>
		/// Only the event args are passed on. The callback must read Object to know which instance
		/// raised the event.
		/// </summary>
		void OnObjectPropertyChanged(object sender, ComponentModel.PropertyChangedEventArgs e) {
			onPropertyChanged(e);
		}
	}
}

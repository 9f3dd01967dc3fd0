/*
 * Makes the base class's protected CollectionChanged and PropertyChanged events public, forwarding
 * each subscription to the base event. Callers can then subscribe through the class type without
 * casting to the interfaces.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Maui.Scheduler.Internal {
	public class DXReadOnlyObservableCollection<T> : ReadOnlyObservableCollection<T> {
		public DXReadOnlyObservableCollection(ObservableCollection<T> list) : base(list) {
		}

		public new event NotifyCollectionChangedEventHandler CollectionChanged {
			add { base.CollectionChanged += value; }
			remove { base.CollectionChanged -= value; }
		}
		public new event PropertyChangedEventHandler PropertyChanged {
			add { base.PropertyChanged += value; }
			remove { base.PropertyChanged -= value; }
		}
	}
}

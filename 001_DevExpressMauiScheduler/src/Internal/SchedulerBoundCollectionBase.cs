/*
 * Collections of scheduler items (appointments, labels, statuses) that either hold the items
 * themselves or mirror a caller's list of source objects (Source) through mappings. While bound,
 * changes go both ways: objects added to or removed from an observable Source become items, and
 * items added to or removed from the collection add or remove their source objects in Source.
 * Each item's position is kept in its index field.
 */
using System.Collections;
using System.Collections.Specialized;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
	public abstract class BoundCollectionBase<T> : DXObservableCollection<T> {
		/// <summary>
		/// The element type of an IEnumerable&lt;X&gt; type (or of the first one it implements),
		/// or null for a type that is not a typed sequence.
		/// </summary>
		public static Type GetSourceObjectType(Type collectionType) {
			if(collectionType == null)
				return null;
			if(collectionType.IsGenericType && collectionType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
				return collectionType.GetGenericArguments()[0];
			foreach(Type type in collectionType.GetInterfaces())
				if(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
					return type.GetGenericArguments()[0];
			return null;
		}
	}

	public abstract class SchedulerBoundCollectionBase<T> : BoundCollectionBase<T> where T : SourceObjectContainer {
		object source;
		MappingsBase mappings;
		readonly Locker syncLocker = new Locker();
		protected SchedulerBoundCollectionBase(SchedulerDataStorage storage) {
			DataStorage = storage;
		}
		public SchedulerDataStorage DataStorage { get; }
		public MappingsBase Mappings {
			get => mappings;
			set {
				if(mappings == value)
					return;
				mappings = value;
				if(IsBound)
					Refresh();
			}
		}
		/// <summary>
		/// Setting a different source replaces the items with ones built from its objects; null
		/// unbinds and empties the collection.
		/// </summary>
		public object Source {
			get => source;
			set {
				if(source == value)
					return;
				if(source is INotifyCollectionChanged oldObservable)
					oldObservable.CollectionChanged -= OnSourceCollectionChanged;
				source = value;
				if(source is INotifyCollectionChanged newObservable)
					newObservable.CollectionChanged += OnSourceCollectionChanged;
				Refresh();
			}
		}
		public bool IsBound => source != null;
		/// <summary>
		/// Rebuilds the items from Source; an unbound collection keeps its items.
		/// </summary>
		public virtual void Refresh() {
			if(!IsBound && Count == 0)
				return;
			syncLocker.DoLockedAction(() => {
				if(IsBound) {
					Clear();
					if(source is IEnumerable objects)
						foreach(object obj in objects.Cast<object>().ToList())
							Add(CreateItem(obj));
				} else if(source == null && Count > 0 && this.Any(x => x.SourceObject != null))
					Clear();
			});
		}
		public T GetById(object id) {
			if(id == null)
				return null;
			foreach(T item in this)
				if(Equals(item.Id, id))
					return item;
			return null;
		}
		public T CreateItem(object sourceObject) => CreateItemCore(sourceObject);
		public object CreateSourceObject() => CreateSourceObjectCore();
		public void Replace(int index, T item) {
			this[index] = item;
		}
		protected abstract T CreateItemCore(object sourceObject);
		/// <summary>
		/// A new instance of Source's element type; a source whose element type is unknown or has
		/// no parameterless constructor cannot make one.
		/// </summary>
		protected virtual object CreateSourceObjectCore() {
			Type type = GetSourceObjectType(source?.GetType());
			if(type == null || type == typeof(object) || type.IsAbstract || type.IsInterface)
				throw new InvalidOperationException("Cannot create a source object; handle the DataSource.CreateSourceObject event.");
			return ReflectionUtils.CreateInstance(type);
		}

		IList SourceList => source as IList;
		protected override void InsertItem(int index, T item) {
			base.InsertItem(index, item);
			if(!syncLocker.IsLocked && item.SourceObject != null && SourceList != null && !SourceList.Contains(item.SourceObject))
				syncLocker.DoLockedAction(() => SourceList.Add(item.SourceObject));
		}
		protected override void RemoveItem(int index) {
			T item = this[index];
			base.RemoveItem(index);
			if(!syncLocker.IsLocked && item.SourceObject != null && SourceList != null)
				syncLocker.DoLockedAction(() => SourceList.Remove(item.SourceObject));
		}
		protected override void SetItem(int index, T item) {
			T old = this[index];
			base.SetItem(index, item);
			if(syncLocker.IsLocked || SourceList == null)
				return;
			syncLocker.DoLockedAction(() => {
				int sourceIndex = old.SourceObject != null ? SourceList.IndexOf(old.SourceObject) : -1;
				if(sourceIndex >= 0 && item.SourceObject != null)
					SourceList[sourceIndex] = item.SourceObject;
				else if(item.SourceObject != null && !SourceList.Contains(item.SourceObject))
					SourceList.Add(item.SourceObject);
			});
		}
		protected override void ClearItems() {
			base.ClearItems();
			if(!syncLocker.IsLocked && SourceList != null)
				syncLocker.DoLockedAction(() => SourceList.Clear());
		}
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			for(int i = 0; i < Count; i++)
				this[i].index = i;
			base.OnCollectionChanged(e);
		}
		void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if(syncLocker.IsLocked)
				return;
			syncLocker.DoLockedAction(() => {
				switch(e.Action) {
					case NotifyCollectionChangedAction.Add:
						foreach(object obj in e.NewItems)
							Add(CreateItem(obj));
						break;
					case NotifyCollectionChangedAction.Remove:
						foreach(object obj in e.OldItems)
							RemoveBySource(obj);
						break;
					case NotifyCollectionChangedAction.Replace:
						foreach(object obj in e.OldItems)
							RemoveBySource(obj);
						foreach(object obj in e.NewItems)
							Add(CreateItem(obj));
						break;
					case NotifyCollectionChangedAction.Reset:
						Clear();
						foreach(object obj in ((IEnumerable)source).Cast<object>().ToList())
							Add(CreateItem(obj));
						break;
				}
			});
		}
		void RemoveBySource(object obj) {
			for(int i = 0; i < Count; i++)
				if(ReferenceEquals(this[i].SourceObject, obj)) {
					RemoveAt(i);
					return;
				}
		}
	}
}

/*
 * Holds a scheduler item bound to a user data object through mappings, along with a dictionary of
 * custom fields. Change notices from those fields are raised again as the container's own notices.
 * Bind(sourceObject, mappings) always calls the derived UnBind first and then stores both values.
 * It calls the derived Bind only when both values are non-null, so passing null simply detaches
 * the item.
 */
namespace DevExpress.Maui.Scheduler {
	using System.ComponentModel;
	using DevExpress.Maui.Scheduler.Internal;
    public abstract class SourceObjectContainer : NotifyPropertyChangedBase {
		internal int index;
		object id;
		object sourceObject;
		protected abstract void UnBind();
		protected abstract void Bind();
		public SourceObjectContainer() {
			// Starts at -1, which lies outside every zero-based position.
			this.index = -1;
			this.CustomFields = new ExpandoDictionaryObject();
			this.CustomFields.PropertyChanging += OnCustomFieldsPropertyChanging;
			this.CustomFields.PropertyChanged += OnCustomFieldsPropertyChanged;
		}
		public object Id {
			get { return id; }
			set { SetProperty(ref id, value, nameof(Id), null, null); }
		}
		public object SourceObject {
			get { return sourceObject; }
			private set { SetProperty(ref sourceObject, value, nameof(SourceObject), null, null); }
		}
		public ExpandoDictionaryObject CustomFields { get; private set; }
		internal MappingsBase Mappings { get; private set; }
		internal void Bind(object sourceObject, MappingsBase mappings) {
			UnBind();
			this.SourceObject = sourceObject;
			this.Mappings = mappings;
			if(SourceObject != null && Mappings != null)
			{
				Bind();
			}
		}
		protected void OnCustomFieldsPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The cast expects CustomFields to raise the extended args type. Any other type throws
			// InvalidCastException. The old value is passed on together with the field name.
			PropertyChangedEventArgsEx args = (PropertyChangedEventArgsEx)e;
			RaisePropertyChanged(e.PropertyName, args.OldValue);
		}
		protected void OnCustomFieldsPropertyChanging(object sender, PropertyChangingEventArgs e) {
			// Works the same way as the changed handler, but passes on the incoming value instead
			// of the old one.
			PropertyChangingEventArgsEx args = (PropertyChangingEventArgsEx)e;
			RaisePropertyChanging(e.PropertyName, args.NewValue);
		}
	}
}

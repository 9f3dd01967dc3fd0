/*
 * Two collections of this kind hold the label items an appointment can refer to, and each item is
 * bound to a user source object through the label mappings. FillDefaultLabels adds the built-in
 * captions. Each item's colour comes from its position in the storage appearance's LabelColors,
 * and UpdateColors recolours the whole list. Every add or remove is reported to the
 * SchedulerDataStorage. Each item's property changes are forwarded there as well, tagged as
 * LabelItem.
 */
namespace DevExpress.Maui.Scheduler {
    using System.Collections.Specialized;
    using System.ComponentModel;
    using DevExpress.Maui.Core.Internal;
    using DevExpress.Maui.Scheduler.Internal;
    using Microsoft.Maui.Graphics;

    public class AppointmentLabelItemCollection : SchedulerBoundCollectionBase<AppointmentLabelItem> {
        public AppointmentLabelItemCollection(SchedulerDataStorage storage) : base(storage) {
        }
        /// <summary>
        /// Ids run 0 to 10 in list order, so a new list's positions match its ids. Captions come
        /// from the localizer, so they follow the current culture at the time of the call.
        /// </summary>
        internal void FillDefaultLabels() {
            AddRange([
                new AppointmentLabelItem() { Id = 0, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_None) },
                new AppointmentLabelItem() { Id = 1, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_Important) },
                new AppointmentLabelItem() { Id = 2, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_Business) },
                new AppointmentLabelItem() { Id = 3, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_Personal) },
                new AppointmentLabelItem() { Id = 4, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_Vacation) },
                new AppointmentLabelItem() { Id = 5, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_MustAttend) },
                new AppointmentLabelItem() { Id = 6, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_TravelRequired) },
                new AppointmentLabelItem() { Id = 7, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_NeedsPreparation) },
                new AppointmentLabelItem() { Id = 8, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_Birthday) },
                new AppointmentLabelItem() { Id = 9, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_Anniversary) },
                new AppointmentLabelItem() { Id = 10, Caption = SchedulerLocalizer.GetString(SchedulerStringId.AppointmentLabel_PhoneCall) }
            ]);
        }
        /// <summary>
        /// Recolours every item by its current position, for use after the appearance's colour list
        /// changes. Adds recolour only the new items, and removes recolour nothing, so the
        /// remaining items keep their old colours until this runs.
        /// </summary>
        internal void UpdateColors() {
            for (int i = 0; i < Count; i++)
                UpdateColor(this[i], i);
        }
        void UpdateColor(AppointmentLabelItem item, int index) {
            item.SetColor(GetLabelColor(index), true);
        }
        /// <summary>
        /// Colours wrap around the palette: with eight colours, the label at index 10 gets
        /// colours[2]. A null or empty palette gives white to every label.
        /// </summary>
        Color GetLabelColor(int index) {
            var colors = DataStorage.ActualAppearance.LabelColors;
            if (colors == null || colors.Count == 0)
                return DXColor.White;
            return colors[index % colors.Count];
        }
        /// <summary>
        /// Lets the data source supply the object behind a new label through its CreateSourceObject
        /// event. If there is no data source, or no handler set Instance, the base class creates
        /// the object instead.
        /// </summary>
        protected override object CreateSourceObjectCore() {
            var ds = DataStorage.DataSource;
            if (ds == null)
                return base.CreateSourceObjectCore();
            var e = new CreateSourceObjectEventArgs(ItemType.LabelItem);
            ds.RaiseCreateSourceObject(e);
            return e.Instance ?? base.CreateSourceObjectCore();
        }
        /// <summary>
        /// The new item reads and writes its values on sourceObject through this collection's
        /// Mappings.
        /// </summary>
        protected override AppointmentLabelItem CreateItemCore(object sourceObject) {
            var label = new AppointmentLabelItem();
            label.Bind(sourceObject, Mappings);
            return label;
        }
        /// <summary>
        /// The storage is notified first, and subscriptions are adjusted afterwards. Removed items
        /// are unsubscribed so they stop forwarding changes. Each added item is coloured by its own
        /// position, counting up from NewStartingIndex, and is then subscribed.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            base.OnCollectionChanged(e);
            DataStorage.RaiseItemsCollectionChanged(new ItemsCollectionChangedEventArgs(ItemType.LabelItem, e, this));
            if (e.OldItems != null) {
                foreach (AppointmentLabelItem item in e.OldItems) {
                    Unsubscribe(item);
                }
            }
            if (e.NewItems != null) {
                int index = e.NewStartingIndex;
                foreach (AppointmentLabelItem item in e.NewItems) {
                    UpdateColor(item, index);
                    Subscribe(item);
                    index++;
                }
            }
        }
        void Subscribe(AppointmentLabelItem item) {
            item.PropertyChanged += OnItemPropertyChanged;
        }
        void Unsubscribe(AppointmentLabelItem item) {
            item.PropertyChanged -= OnItemPropertyChanged;
        }
        /// <summary>
        /// The sender is always one of this collection's items, which are cast to
        /// SourceObjectContainer so the storage learns which bound object changed.
        /// </summary>
        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
            DataStorage.RaiseItemPropertyChanged(new ItemPropertyChangedEventArgs(ItemType.LabelItem, (SourceObjectContainer)sender, e.PropertyName));
        }
    }
}

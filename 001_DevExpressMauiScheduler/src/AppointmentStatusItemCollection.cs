/*
 * The collection of appointment status items keeps its items tied to user objects through the
 * status mappings and reports adds, removes and item property changes to the SchedulerDataStorage,
 * tagged as StatusItem. It works like the label collection, except that colours are not derived
 * from the appearance.
 */
namespace DevExpress.Maui.Scheduler {
    using System.Collections.Specialized;
    using System.ComponentModel;
    using DevExpress.Maui.Scheduler.Internal;
    using Microsoft.Maui.Graphics;

    public class AppointmentStatusItemCollection : SchedulerBoundCollectionBase<AppointmentStatusItem> {
        public AppointmentStatusItemCollection(SchedulerDataStorage storage) : base(storage) {
        }
        /// <summary>
        /// Ids 0 to 4 follow list order. Each status carries its own fixed colour, so unlike labels
        /// it does not depend on any palette.
        /// </summary>
        internal void FillDefaultStatuses() {
            AddRange([
                new AppointmentStatusItem() { Id = 0, Caption = SchedulerLocalizer.GetString(SchedulerStringId.Caption_Free), Color = Color.FromArgb("#38852B") },
                new AppointmentStatusItem() { Id = 1, Caption = SchedulerLocalizer.GetString(SchedulerStringId.Caption_Tentative), Color = Color.FromArgb("#BFBFBF") },
                new AppointmentStatusItem() { Id = 2, Caption = SchedulerLocalizer.GetString(SchedulerStringId.Caption_Busy), Color = Color.FromArgb("#2088FF") },
                new AppointmentStatusItem() { Id = 3, Caption = SchedulerLocalizer.GetString(SchedulerStringId.Caption_OutOfOffice), Color = Color.FromArgb("#DC0B86") },
                new AppointmentStatusItem() { Id = 4, Caption = SchedulerLocalizer.GetString(SchedulerStringId.Caption_WorkingElsewhere), Color = Color.FromArgb("#F6FF00") }
            ]);
        }
        protected override AppointmentStatusItem CreateItemCore(object sourceObject) {
            var status = new AppointmentStatusItem();
            status.Bind(sourceObject, Mappings);
            return status;
        }
        /// <summary>
        /// The data source's CreateSourceObject handler may supply the object behind a new status.
        /// Without a data source, or when the handler leaves Instance null, the base class creates
        /// the object.
        /// </summary>
        protected override object CreateSourceObjectCore() {
            var ds = DataStorage.DataSource;
            if (ds == null)
                return base.CreateSourceObjectCore();
            var e = new CreateSourceObjectEventArgs(ItemType.StatusItem);
            ds.RaiseCreateSourceObject(e);
            return e.Instance ?? base.CreateSourceObjectCore();
        }
        /// <summary>
        /// The storage hears of the change before removed items are unsubscribed and added items
        /// are subscribed. New statuses are not recoloured.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            base.OnCollectionChanged(e);
            DataStorage.RaiseItemsCollectionChanged(new ItemsCollectionChangedEventArgs(ItemType.StatusItem, e, this));
            if (e.OldItems != null) {
                foreach (AppointmentStatusItem item in e.OldItems) {
                    Unsubscribe(item);
                }
            }
            if (e.NewItems != null) {
                foreach (AppointmentStatusItem item in e.NewItems) {
                    Subscribe(item);
                }
            }
        }
        void Subscribe(AppointmentStatusItem item) {
            item.PropertyChanged += OnItemPropertyChanged;
        }
        void Unsubscribe(AppointmentStatusItem item) {
            item.PropertyChanged -= OnItemPropertyChanged;
        }
        /// <summary>
        /// Each change is passed on with the item that raised it and the name of the changed
        /// property.
        /// </summary>
        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
            DataStorage.RaiseItemPropertyChanged(new ItemPropertyChangedEventArgs(ItemType.StatusItem, (SourceObjectContainer)sender, e.PropertyName));
        }
    }
}

/*
 * The base of all mapping sets holds the Id mapping plus a XAML-content collection of custom field
 * mappings. When the storage prepares a set, each mapped entry gets a converter bound to that
 * storage, and then the whole set, with its custom entries, is frozen. Subclasses name their
 * entries through Mappings and state their minimum through CheckRequiredMappings.
 */
namespace DevExpress.Maui.Scheduler {
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using DevExpress.Maui.Scheduler.Internal;
    using Microsoft.Maui.Controls;

    [DefaultProperty(nameof(CustomFieldMappings))]
    [ContentProperty(nameof(CustomFieldMappings))]
    public abstract class MappingsBase : FreezableBase {
        readonly FreezableCollectionBase<CustomFieldMapping> customFieldMappings = new FreezableCollectionBase<CustomFieldMapping>();

        Mapping id;

        protected MappingsBase() {
            customFieldMappings = new FreezableCollectionBase<CustomFieldMapping>();
        }

        public Mapping Id {
            get { return id; }
            set { SetProperty(ref id, value, nameof(Id)); }
        }
        public ObservableCollection<CustomFieldMapping> CustomFieldMappings { get { return customFieldMappings; } }

        protected abstract System.Collections.Generic.IEnumerable<Mapping> Mappings { get; }

        /// <summary>
        /// Converters are wrapped with the storage before freezing. Null standard entries and
        /// custom entries with no Mapping are skipped. The storage passed in here is the one
        /// converters later see.
        /// </summary>
        internal void Freeze(SchedulerDataStorage scheduler) {
            foreach (var item in Mappings)
                if (item != null)
                    item.ActualConverter = SchedulerMappingConverterWrapper.Create(item, scheduler);
            foreach (var item in CustomFieldMappings)
                if (item.Mapping != null)
                    item.Mapping.ActualConverter = SchedulerMappingConverterWrapper.Create(item.Mapping, scheduler);
            Freeze();
        }
        /// <summary>
        /// Each subclass names the mappings it cannot work without, for example Start and End for
        /// appointments or Id for labels.
        /// </summary>
        internal abstract bool CheckRequiredMappings();

        /// <summary>
        /// Freezing each non-null mapping and the custom collection makes the whole set fixed.
        /// </summary>
        protected override void FreezeCore() {
            foreach (var item in Mappings)
                if (item != null)
                    item.Freeze();
            customFieldMappings.Freeze();
        }
    }
}

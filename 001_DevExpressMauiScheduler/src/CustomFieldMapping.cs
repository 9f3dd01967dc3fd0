/*
 * Pairs a free-form name with a Mapping, so that extra user fields can be carried alongside the
 * standard appointment fields.
 */
namespace DevExpress.Maui.Scheduler {
    using System.Linq.Expressions;
    using Internal;
    using Microsoft.Maui.Graphics;

    public class CustomFieldMapping : FreezableBase {
        /// <summary>
        /// Computing the property name from an expression keeps change notifications in step with a
        /// rename of the property.
        /// </summary>
        static readonly string NameName = GetPropertyName(() => default(CustomFieldMapping).Name);
        static readonly string MappingName = GetPropertyName(() => default(CustomFieldMapping).Mapping);

        string name;
        Mapping mapping;

        public string Name {
            get { return name; }
            set { SetProperty(ref name, value, NameName); }
        }
        public Mapping Mapping {
            get { return mapping; }
            set { SetProperty(ref mapping, value, MappingName); }
        }

        /// <summary>
        /// An empty name falls back to the mapped field's name, so a mapping of "Priority" is named
        /// "Priority". Both steps read Mapping, so Mapping must be set before freezing.
        /// </summary>
        protected override void FreezeCore() {
            if (string.IsNullOrEmpty(Name))
                Name = Mapping.FieldName;
            Mapping.Freeze();
        }
    }
}

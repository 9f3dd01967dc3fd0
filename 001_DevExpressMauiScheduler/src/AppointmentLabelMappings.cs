/*
 * Maps the fields of a user label object onto a label's Id, Caption and Color, and records how
 * colours are stored in those fields.
 */
using System.Collections.Generic;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
    public class AppointmentLabelMappings : MappingsBase {
        ColorSavingType colorSavingType;
        Mapping caption;
        Mapping color;

        public AppointmentLabelMappings() {
        }

        [System.ComponentModel.DefaultValue(ColorSavingType.Auto)]
        public ColorSavingType ColorSavingType {
            get { return colorSavingType; }
            set { SetProperty(ref colorSavingType, value, nameof(ColorSavingType)); }
        }
        public Mapping Caption {
            get { return caption; }
            set { SetProperty(ref caption, value, nameof(Caption)); }
        }
        public Mapping Color {
            get { return color; }
            set { SetProperty(ref color, value, nameof(Color)); }
        }

        /// <summary>
        /// Only these three entries get converters wrapped and get frozen by MappingsBase. An unset
        /// one appears as null and is skipped there.
        /// </summary>
        protected override IEnumerable<Mapping> Mappings { get { return [Id, Caption, Color]; } }
        /// <summary>
        /// A label source is usable only when its Id field is mapped.
        /// </summary>
        internal override bool CheckRequiredMappings() {
            return Id != null;
        }
    }
}

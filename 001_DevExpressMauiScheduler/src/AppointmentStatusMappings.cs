/*
 * Maps the fields of a user status object onto a status item's Id, Caption and Color, along with
 * how colours are stored in those fields.
 */
namespace DevExpress.Maui.Scheduler {
    using System.Collections.Generic;

    public class AppointmentStatusMappings : MappingsBase {
        ColorSavingType colorSavingType;
        Mapping caption;
        Mapping color;

        public AppointmentStatusMappings() {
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
        /// These entries are the ones MappingsBase wraps with converters and freezes. Unset ones
        /// are null and are skipped.
        /// </summary>
        protected override IEnumerable<Mapping> Mappings { get { return [Id, Caption, Color]; } }

        /// <summary>
        /// A status source needs a mapped Id and nothing else.
        /// </summary>
        internal override bool CheckRequiredMappings() {
            return Id != null;
        }
    }
}

/*
 * Chooses the template for each agenda row: placeholder view models for days without appointments
 * get EmptyAppointmentTemplate, and any other item gets AppointmentTemplate.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public class AgendaAppointmentTemplateSelector : DataTemplateSelector {
        public DataTemplate EmptyAppointmentTemplate { get; set; }
        public DataTemplate AppointmentTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            if(item is EmptyAppointmentViewModel)
                return EmptyAppointmentTemplate;
            return AppointmentTemplate;
        }
    }
}

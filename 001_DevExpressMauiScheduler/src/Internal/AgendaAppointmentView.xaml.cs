/*
 * Backs a ContentView whose constructor builds its XAML-declared content through
 * InitializeComponent.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public partial class AgendaAppointmentView : ContentView {
        public AgendaAppointmentView() {
	    InitializeComponent();
	}
    }
}

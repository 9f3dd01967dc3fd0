/*
 * Code-behind for a ContentView whose constructor loads its paired XAML layout.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Scheduler.Internal;

public partial class AgendaEmptyAppointmentView : ContentView {
    public AgendaEmptyAppointmentView() {
        InitializeComponent();
    }
}

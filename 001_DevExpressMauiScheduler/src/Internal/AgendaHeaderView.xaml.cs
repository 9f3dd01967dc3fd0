/*
 * Code-behind for a ContentView whose constructor builds the UI declared in its XAML.
 */
using Microsoft.Maui.Controls;
namespace DevExpress.Maui.Scheduler.Internal;

public partial class AgendaHeaderView : ContentView {
    public AgendaHeaderView() {
        InitializeComponent();
    }
}

/*
 * A stack layout control that exposes its binding context as a weekly recurrence view model.
 */
namespace DevExpress.Maui.Scheduler.Internal {
  public partial class WeekRadioGroup : Microsoft.Maui.Controls.StackLayout {
    public WeekRadioGroup() {
      InitializeComponent();
    }

    public WeeklyRecurrenceViewModel WeekModel {
      // The cast throws if BindingContext holds another type, and a null context returns null.
      get { return (WeeklyRecurrenceViewModel) BindingContext; }
    }
  }
}

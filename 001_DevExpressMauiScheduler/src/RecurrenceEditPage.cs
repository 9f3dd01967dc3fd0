/*
 * The recurrence editor of the appointment editor: the recurrence kinds to choose from, the
 * settings of the chosen kind (its radio group, picked by RecurrenceSettingsViewSelector), and how
 * the series ends. It edits the appointment editor's own recurrence models; the appointment
 * editor's save writes them into the appointment.
 */
using System.Linq;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
	public class RecurrenceEditPage : ContentPage {
		readonly AppointmentEditViewModel viewModel;
		public RecurrenceEditPage(AppointmentEditViewModel viewModel) {
			this.viewModel = viewModel;
			Title = SchedulerLocalizer.GetString(SchedulerStringId.RecurrenceEditPage_Repeat);
			var root = new StackLayout();
			root.Children.Add(new Label { Text = SchedulerLocalizer.GetString(SchedulerStringId.RecurrenceEditPage_Frequency), Margin = new Thickness(16, 8) });
			foreach(var recurrence in viewModel.Recurrences) {
				var item = new CheckBoxItem { BindingContext = recurrence, WidthRequest = 20, HeightRequest = 20, InputTransparent = true };
				item.SetBinding(CheckBoxItem.IsSelectedProperty, nameof(RecurrenceViewModelBase.IsSelected));
				var row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 12, Padding = new Thickness(16, 8) };
				row.Children.Add(item);
				row.Children.Add(new Label { Text = recurrence.Name });
				var tap = new TapGestureRecognizer();
				tap.Tapped += (s, e) => viewModel.Recurrence = recurrence;
				row.GestureRecognizers.Add(tap);
				root.Children.Add(row);
			}
			root.Children.Add(new Label { Text = SchedulerLocalizer.GetString(SchedulerStringId.RecurrenceEditPage_RepeatOn), Margin = new Thickness(16, 8) });
			var settings = new StackLayout();
			BindableLayout.SetItemTemplateSelector(settings, new RecurrenceSettingsViewSelector());
			BindableLayout.SetItemsSource(settings, viewModel.Recurrences.Where(x => x is not NeverRecurrenceViewModel).ToList());
			root.Children.Add(settings);
			root.Children.Add(new Label { Text = SchedulerLocalizer.GetString(SchedulerStringId.RecurrenceEditPage_EndRepeat), Margin = new Thickness(16, 8) });
			root.Children.Add(new CommonRadioGroup { BindingContext = viewModel.RecurrenceEnding });
			Content = new ScrollView { Content = root };
		}
	}
}

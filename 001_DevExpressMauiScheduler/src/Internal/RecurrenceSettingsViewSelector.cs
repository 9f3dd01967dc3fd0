/*
 * Maps a recurrence view model to a template that builds the matching radio-group editor for
 * daily, weekly, monthly or yearly repetition.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    class RecurrenceSettingsViewSelector : DataTemplateSelector {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            if (item is DailyRecurrenceViewModel)
                return new DataTemplate(() => new DayRadioGroup());
            if (item is WeeklyRecurrenceViewModel)
                return new DataTemplate(() => new WeekRadioGroup());
            if (item is MonthlyRecurrenceViewModel)
                return new DataTemplate(() => new MonthRadioGroup());
            if (item is YearlyRecurrenceViewModel)
                return new DataTemplate(() => new YearRadioGroup());
            // Any other item type, or null, gets no template.
            return null;
        }
    }
}

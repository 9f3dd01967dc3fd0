/*
 * Keeps the monthly recurrence mode in step with user interaction: tapping an option or focusing
 * its editor sets MonthRecurrenceType on the view model read from BindingContext, so a context
 * must be set before any handler runs.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace DevExpress.Maui.Scheduler.Internal {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MonthRadioGroup : StackLayout {

        /// <summary>
        /// The direct cast throws InvalidCastException if BindingContext holds another type.
        /// </summary>
        public MonthlyRecurrenceViewModel ViewModel => (MonthlyRecurrenceViewModel)BindingContext;

        public MonthRadioGroup() {
            InitializeComponent();
        }
#pragma warning disable DX0002 // Auto-registration for this event's first parameter is unavailable
        void OnDayNumberItemTapped(object sender, EventArgs args) {
            ViewModel.MonthRecurrenceType = MonthlyRecurrenceType.OnDayNumber;
        }
        void OnDayOfWeekItemTapped(object sender, EventArgs args) {
            ViewModel.MonthRecurrenceType = MonthlyRecurrenceType.OnDayOfWeek;
        }
        /// <summary>
        /// Focusing either editor also selects its option, so entering a value switches the mode
        /// without a separate tap.
        /// </summary>
        void OnDayNumberEditFocused(object sender, FocusEventArgs args) {
            ViewModel.MonthRecurrenceType = MonthlyRecurrenceType.OnDayNumber;
        }
        void OnDayOfWeekEditFocused(object sender, FocusEventArgs args) {
            ViewModel.MonthRecurrenceType = MonthlyRecurrenceType.OnDayOfWeek;
        }
#pragma warning restore DX0002 // Auto-registration for this event's first parameter is unavailable
    }
}

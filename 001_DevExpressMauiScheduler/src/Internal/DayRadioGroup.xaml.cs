/*
 * Code-behind for a layout whose tap and focus handlers set the daily recurrence type on the view
 * model held as its binding context.
 */
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public partial class DayRadioGroup : StackLayout {
        /// <summary>
        /// Casts BindingContext on every read, so an invalid cast exception occurs if the context
        /// holds another type.
        /// </summary>
        public DailyRecurrenceViewModel ViewModel {
            get{ return (DailyRecurrenceViewModel)BindingContext; }
        }

        public DayRadioGroup() {
            InitializeComponent();
        }

        void EveryDayItemTapped(object sender, EventArgs args) {
            ViewModel.DayRepeat = DailyRecurrenceType.EveryDay;
        }

        void EveryWeekdayItemTapped(object sender, EventArgs args) {
            ViewModel.DayRepeat = DailyRecurrenceType.EveryWeekday;
        }

        /// <summary>
        /// Focusing the repeat-every input also selects EveryDay.
        /// </summary>
        void RepeatEveryFocused(object sender, FocusEventArgs args) {
            ViewModel.DayRepeat = DailyRecurrenceType.EveryDay;
        }
    }
}

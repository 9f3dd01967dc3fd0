/*
 * Switches the bound yearly recurrence view model between in-month and in-week repetition whenever
 * the user taps either option or focuses one of its editors.
 */
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace DevExpress.Maui.Scheduler.Internal {
    public partial class YearRadioGroup : Microsoft.Maui.Controls.StackLayout {

        /// <summary>
        /// Casts BindingContext, so it must hold a YearlyRecurrenceViewModel before any handler
        /// runs.
        /// </summary>
        public YearlyRecurrenceViewModel ViewModel { get { return (YearlyRecurrenceViewModel)BindingContext; } }

        public YearRadioGroup() {
            InitializeComponent();
        }

        void InMonthTapped(object sender, EventArgs args) {
            ViewModel.YearRepeat = YearlyRecurrenceType.InMonth;
        }
        void InWeekTapped(object sender, EventArgs args) {
            ViewModel.YearRepeat = YearlyRecurrenceType.InWeek;
        }
        /// <summary>
        /// Focusing an option's editor also selects that option, keeping the chosen mode in line
        /// with the field being edited.
        /// </summary>
        void InMonthEditorFocused(object sender, Microsoft.Maui.Controls.FocusEventArgs args) {
            ViewModel.YearRepeat = YearlyRecurrenceType.InMonth;

        }
        void InWeekEditorFocused(object sender, Microsoft.Maui.Controls.FocusEventArgs args) {
            ViewModel.YearRepeat = YearlyRecurrenceType.InWeek;
        }
    }
}

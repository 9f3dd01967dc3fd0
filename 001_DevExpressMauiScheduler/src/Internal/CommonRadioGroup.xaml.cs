/*
 * Sets the bound view model's EndAfterType from the ending option picked or the count or date
 * editor focused, so whichever happened last decides how the recurrence ends.
 */
using DevExpress.Maui.Editors;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DevExpress.Maui.Scheduler.Internal;
public partial class CommonRadioGroup : StackLayout {
	/// <summary>
	/// BindingContext must be a RecurrenceEndingViewModel before any handler below runs, since each
	/// one writes through this cast.
	/// </summary>
	public RecurrenceEndingViewModel ViewModel => (RecurrenceEndingViewModel)BindingContext;
	public CommonRadioGroup() {
		InitializeComponent();
	}
	void OnNeverSelected(object sender, EventArgs args) {
		ViewModel.EndAfterType = RecurrenceRange.NoEndDate;
	}
	void OnEndByOccurrenceSelected(object sender, EventArgs e) {
		ViewModel.EndAfterType = RecurrenceRange.OccurrenceCount;
	}
	void OnEndByDateSelected(object sender, EventArgs e) {
		ViewModel.EndAfterType = RecurrenceRange.EndByDate;
	}
	/// <summary>
	/// Focusing an editor also selects its ending mode, so typing a count or date needs no separate
	/// radio tap.
	/// </summary>
	void OccurrenceCountEditFocused(object sender, FocusEventArgs e) {
		ViewModel.EndAfterType = RecurrenceRange.OccurrenceCount;
	}
	void EndByDateEditFocused(object sender, FocusEventArgs e) {
		ViewModel.EndAfterType = RecurrenceRange.EndByDate;
	}
	void OnEndDateSelected(object sender, EventArgs args) {}
}

/*
 * Shows a tapped appointment (subject, time, label, status, recurrence, reminders) with two
 * toolbar actions: edit opens AppointmentEditPage on it, delete removes it from the storage after
 * asking (for an occurrence: this occurrence or the whole series).
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentDetailPage : ContentPage, IDialogService {
		const string LightThemePostfix = "_light";
		const string DarkThemePostfix = "_dark";
		readonly AppointmentItem appointment;
		readonly SchedulerDataStorage storage;
		readonly bool useThemeableToolbarIcons;
		CollectionDialogControllerBase dialog;

		/// <summary>
		/// The label, status and recurrence rows below are added only when the storage resolves
		/// them, so a missing label, status or pattern leaves its row out.
		/// </summary>
		public AppointmentDetailPage(AppointmentItem appointment, SchedulerDataStorage storage, bool useThemeableToolbarIcons = false) {
			this.appointment = appointment;
			this.storage = storage;
			this.useThemeableToolbarIcons = useThemeableToolbarIcons;
			Title = appointment.Subject;
			var root = new StackLayout { Padding = new Thickness(16) };
			root.Children.Add(new Label { Text = appointment.Subject, FontAttributes = FontAttributes.Bold });
			root.Children.Add(new Label { Text = GetTimeText() });
			var label = storage.GetLabelItemById(appointment.LabelId);
			if(label != null)
				root.Children.Add(new Label { Text = label.Caption, TextColor = label.Color });
			var status = storage.GetStatusItemById(appointment.StatusId);
			if(status != null)
				root.Children.Add(new Label { Text = string.Format(SchedulerLocalizer.GetString(SchedulerStringId.AppointmentDetailFormat_Status), status.Caption) });
			// For an occurrence, the row shows the series' rule. A null pattern, or a pattern
			// without recurrence info, adds no recurrence row.
			var pattern = storage.GetPattern(appointment);
			if(pattern?.RecurrenceInfo != null)
				root.Children.Add(new Label { Text = string.Format(SchedulerLocalizer.GetString(SchedulerStringId.AppointmentDetailFormat_Recurrence), GetRecurrenceName(pattern.RecurrenceInfo.Type)) });
			foreach(TimeSpan timeBeforeStart in appointment.Reminders)
				root.Children.Add(new Label { Text = timeBeforeStart.ToReminderDisplayText() });
			Content = new ScrollView { Content = root };
			ToolbarItems.Add(CreateToolbarItem("dxsch_edit", OnEditClicked));
			ToolbarItems.Add(CreateToolbarItem("dxsch_delete", OnDeleteClicked));
		}

		public Task<bool> DisplayAlertMessage(string title, string message, string accept, string cancel) {
			return DisplayAlert(title, message, accept, cancel);
		}
		/// <summary>
		/// The null argument means the action sheet has no destructive button. Only the cancel text
		/// and the given options appear.
		/// </summary>
		public Task<string> DisplaySelectItemDialog(string title, string cancel, params string[] options) {
			return DisplayActionSheet(title, cancel, null, options);
		}

		/// <summary>
		/// An all-day appointment shows its dates, any other its start and end times.
		/// </summary>
		string GetTimeText() {
			// All-day dates show the day before End as the last day. Start 3 May and End 4 May
			// give a single date, 3 May. End 6 May gives "3 May - 5 May".
			if(appointment.AllDay)
				return appointment.End.AddDays(-1).Date == appointment.Start.Date ? appointment.Start.ToString("D") : appointment.Start.ToString("D") + " - " + appointment.End.AddDays(-1).ToString("D");
			// When the appointment ends on the day it starts, only the end time is shown ("t").
			// Otherwise the end date and time are shown in full ("g").
			return appointment.Start.ToString("g") + " - " + (appointment.SameDay ? appointment.End.ToString("t") : appointment.End.ToString("g"));
		}
		static string GetRecurrenceName(RecurrenceType type) {
			switch(type) {
				case RecurrenceType.Daily: return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeDaily);
				case RecurrenceType.Weekly: return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeWeekly);
				case RecurrenceType.Monthly: return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeMonthly);
				case RecurrenceType.Yearly: return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeYearly);
				case RecurrenceType.Hourly: return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeHourly);
				// Any type not listed above, minutely included, falls through to the minutely
				// text.
				default: return SchedulerLocalizer.GetString(SchedulerStringId.TextRecurrenceTypeMinutely);
			}
		}
		ToolbarItem CreateToolbarItem(string iconName, EventHandler clicked) {
			var postfix = string.Empty;
			// With themeable icons, the file name gets the dark or light suffix from the app's
			// current theme. If there is no current application, the theme is not Dark, so the
			// light suffix is used. Without themeable icons, the plain name is used, such as
			// dxsch_edit.png.
			if(useThemeableToolbarIcons)
				postfix = Microsoft.Maui.Controls.Application.Current?.RequestedTheme == AppTheme.Dark ? DarkThemePostfix : LightThemePostfix;
			var item = new ToolbarItem { IconImageSource = new FileImageSource { File = iconName + postfix + ".png" } };
			item.Clicked += clicked;
			return item;
		}
		async void OnEditClicked(object sender, EventArgs e) {
			await Navigation.PushAsync(new AppointmentEditPage(appointment, storage, useThemeableToolbarIcons));
		}
		async void OnDeleteClicked(object sender, EventArgs e) {
			if(appointment.IsOccurrence) {
				// A dialog still held from an earlier tap is disposed before it is replaced, so
				// the page holds at most one.
				dialog?.OnDispose();
				dialog = new OccurrenceSeriesCollectionDialogController(this, true, appointment);
				dialog.OnDialogClosed += OnDialogClosed;
				dialog.OnShow();
				// Nothing is deleted here. OnDialogClosed removes the occurrence or the series
				// once the user has chosen.
				return;
			}
			bool accepted = await DisplayAlertMessage(SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEdit_RemoveAppointmentTitle), appointment.Subject,
				SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEdit_AcceptAppointmentRemoveAction), SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEdit_CancelAppointmentRemoveAction));
			// A declined confirmation leaves the appointment in the storage and the page open.
			if(!accepted)
				return;
			storage.RemoveAppointment(appointment);
			await Navigation.PopAsyncDX(true);
		}
		/// <summary>
		/// Deletes the occurrence alone or its whole series with its exceptions, as chosen; cancelling keeps both.
		/// </summary>
		async void OnDialogClosed(object sender, EventArgs e) {
			var occurrenceSeries = (OccurrenceSeriesCollectionDialogController)sender;
			// The field is cleared first, so the next delete makes a fresh dialog without
			// disposing this closed one.
			dialog = null;
			if(occurrenceSeries.Choice == OccurrenceSeriesChoice.None)
				return;
			if(occurrenceSeries.Choice == OccurrenceSeriesChoice.Series)
				storage.GetExceptions(appointment.RecurrenceInfoId).ToList().ForEach(x => storage.AppointmentItems.Remove(x));
			// The Occurrence choice removes only this occurrence. The Series choice removes the
			// pattern found through the occurrence.
			storage.RemoveAppointment(occurrenceSeries.Choice == OccurrenceSeriesChoice.Occurrence ? appointment : storage.GetPattern(appointment));
			await Navigation.PopAsyncDX(true);
		}
	}
}

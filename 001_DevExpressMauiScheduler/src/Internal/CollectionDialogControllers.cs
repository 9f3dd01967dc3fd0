/*
 * Choice dialogs of the appointment editor, each shown through IDialogService as a list of
 * options: a reminder lead time, a status, and "this occurrence or the whole series" (to change
 * or to delete). A controller shows its dialog once, keeps the answer, and then raises
 * OnDialogClosed; a disposed controller raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DevExpress.Maui.Scheduler.Internal {
	public abstract class CollectionDialogControllerBase {
		bool disposed;
		protected CollectionDialogControllerBase(IDialogService dialogService) {
			DialogService = dialogService;
		}
		protected IDialogService DialogService { get; }
		public event EventHandler OnDialogClosed;
		public async void OnShow() {
			await ShowCore();
			if(!disposed)
				OnDialogClosed?.Invoke(this, EventArgs.Empty);
		}
		public virtual void OnDispose() {
			disposed = true;
			OnDialogClosed = null;
		}
		protected abstract Task ShowCore();
		protected static string GetString(SchedulerStringId id) => SchedulerLocalizer.GetString(id);
	}

	/// <summary>
	/// Offers the reminder lead times; the custom choice leaves the lead time to the reminder
	/// editor, which starts from CustomTimeBeforeStart.
	/// </summary>
	public class AlertCollectionDialogController : CollectionDialogControllerBase {
		readonly List<TimeIntervalItem> items;
		public AlertCollectionDialogController(IDialogService dialogService, TimeSpan customTimeBeforeStart, List<TimeIntervalItem> items) : base(dialogService) {
			CustomTimeBeforeStart = customTimeBeforeStart;
			this.items = items ?? TimeIntervalItem.CreateDefaultItems();
		}
		public TimeSpan CustomTimeBeforeStart { get; }
		/// <summary>
		/// Null when the dialog was cancelled.
		/// </summary>
		public TimeIntervalItem SelectedItem { get; private set; }
		protected override async Task ShowCore() {
			string choice = await DialogService.DisplaySelectItemDialog(GetString(SchedulerStringId.Appointment_Reminder),
				GetString(SchedulerStringId.AppointmentEdit_CancelAction), items.Select(x => x.Text).ToArray());
			SelectedItem = items.FirstOrDefault(x => x.Text == choice);
		}
	}

	/// <summary>
	/// Offers the storage's statuses and sets the chosen one on the edited appointment.
	/// </summary>
	public class StatusCollectionDialogController : CollectionDialogControllerBase {
		readonly AppointmentEditViewModel viewModel;
		public StatusCollectionDialogController(IDialogService dialogService, AppointmentEditViewModel viewModel, TimeSpan timeBeforeStart) : base(dialogService) {
			this.viewModel = viewModel;
			TimeBeforeStart = timeBeforeStart;
		}
		public TimeSpan TimeBeforeStart { get; }
		protected override async Task ShowCore() {
			var statuses = viewModel.Statuses.ToList();
			string choice = await DialogService.DisplaySelectItemDialog(GetString(SchedulerStringId.Appointment_Status),
				GetString(SchedulerStringId.AppointmentEdit_CancelAction), statuses.Select(x => x.Caption).ToArray());
			var status = statuses.FirstOrDefault(x => x.Caption == choice);
			if(status != null)
				viewModel.Status = status;
		}
	}

	public enum OccurrenceSeriesChoice { None, Occurrence, Series }

	/// <summary>
	/// Asks whether a change or a deletion applies to the occurrence only or to its whole series.
	/// </summary>
	public class OccurrenceSeriesCollectionDialogController : CollectionDialogControllerBase {
		public OccurrenceSeriesCollectionDialogController(IDialogService dialogService, bool isRemove, AppointmentItem occurrence) : base(dialogService) {
			IsRemove = isRemove;
			Occurrence = occurrence;
		}
		public bool IsRemove { get; }
		public AppointmentItem Occurrence { get; }
		public OccurrenceSeriesChoice Choice { get; private set; }
		protected override async Task ShowCore() {
			string occurrenceAction = GetString(IsRemove ? SchedulerStringId.AppointmentEdit_RemoveOccurrenceAction : SchedulerStringId.AppointmentEdit_EditOccurrenceAction);
			string seriesAction = GetString(IsRemove ? SchedulerStringId.AppointmentEdit_RemovePatternAction : SchedulerStringId.AppointmentEdit_EditPatternAction);
			string choice = await DialogService.DisplaySelectItemDialog(GetString(SchedulerStringId.AppointmentEdit_SelectAppointmentTypeTitle),
				GetString(SchedulerStringId.AppointmentEdit_CancelAction), occurrenceAction, seriesAction);
			Choice = choice == occurrenceAction ? OccurrenceSeriesChoice.Occurrence : choice == seriesAction ? OccurrenceSeriesChoice.Series : OccurrenceSeriesChoice.None;
		}
	}
}

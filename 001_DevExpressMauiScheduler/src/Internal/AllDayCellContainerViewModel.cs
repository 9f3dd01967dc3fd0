using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// The all-day area of one day column: a single cell for the day and the all-day or multi-day
	/// appointments that cross it. Appointments are laid out over the all-day cells of every day of
	/// the view, so Row is the index of the first day an appointment covers, RowSpan the number of
	/// days and Column its line in the area; a multi-day appointment therefore sits at the same place
	/// in each column it crosses.
	/// </summary>
	public class AllDayCellContainerViewModel : CellContainerViewModel<AllDayAreaCellViewModel>, IComparable {
		readonly DayViewVisualData visualData;
		public AllDayCellContainerViewModel(DayViewVisualData visualData, IList<DateTimeRange> intervals, DateTimeRange interval)
			: base(visualData.View, intervals, interval) {
			this.visualData = visualData;
			SetDirtyState();
		}
		protected new DayViewBase View { get { return (DayViewBase)base.View; } }
		public int CompareTo(object obj) {
			var container = obj as AllDayCellContainerViewModel;
			return container == null ? 0 : LogicalIndex.CompareTo(container.LogicalIndex);
		}
		protected override void CreateCells() {
			var cell = new AllDayAreaCellViewModel(Interval);
			visualData.AllDayCellDrawOptionsProvider.ProvideAndCustomizeOptions(cell, View.AllDayCellTemplate == null);
			Cells = new DXObservableCollection<AllDayAreaCellViewModel> { cell };
		}
		protected override void CreateAppointments() {
			if(Cells == null)
				return;
			var view = View;
			if(!view.ShowAllDayArea) {
				Appointments = new List<AppointmentViewModel>();
				ChangeLayoutContextStateToActual();
				return;
			}
			var dayCells = visualData.AllDayCellContainers.Select(x => (CellViewModel)new AllDayAreaCellViewModel(x.Interval)).ToList();
			var viewInterval = new DateTimeRange(dayCells.First().Interval.Start, dayCells.Last().Interval.End);
			var viewModels = AppointmentViewModelsCalculator.CreateSchedulerViewModels((visibleInterval, apt) => {
				var appointment = AppointmentViewModelCalculator.CreateViewModel(view.DataStorage, visibleInterval, apt);
				visualData.AllDayAppointmentDrawOptionsProvider.ProvideAndCustomizeOptions(appointment, view.AllDayAppointmentTemplate == null);
				return appointment;
			}, x => GetLayoutAppointments(view.GetCachedAppointments(x)), new[] { viewInterval }, viewInterval, dayCells,
				SnapToCellsMode.Always, view.AllDayAppointmentHeight, view.AllDayAppointmentHeight, false);
			Appointments = viewModels.Where(x => x.SelectableInterval.IntersectsWithExcludingBounds(Interval)).ToList();
			ChangeLayoutContextStateToActual();
		}
		/// <summary>
		/// Only all-day and multi-day appointments go to the all-day area, longest first among those
		/// that start together so they take the upper lines.
		/// </summary>
		static IEnumerable<AppointmentItem> GetLayoutAppointments(IEnumerable<AppointmentItem> cachedAppointments) {
			return cachedAppointments.Where(x => x.AllDay || x.LongerThanADay).OrderBy(x => x.Start).ThenByDescending(x => x.End);
		}
	}
}

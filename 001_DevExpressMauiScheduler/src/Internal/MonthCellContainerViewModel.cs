using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// One week row of the month view: a cell per shown day and the appointments laid over them.
	/// Row is the index of an appointment's first day cell, RowSpan its number of days and Column its
	/// line in the row. Only AppointmentsViewport lines fit; appointments beyond them are left out
	/// and the cells they would cover show the "more" button.
	/// </summary>
	public class MonthCellContainerViewModel : CellContainerViewModel<MonthViewCellViewModel>, IComparable {
		readonly MonthViewVisualData visualData;
		double[] maxColumnByCells = new double[0];
		public MonthCellContainerViewModel(MonthViewVisualData visualData, IList<DateTimeRange> intervals, DateTimeRange interval)
			: base(visualData.View, intervals, interval) {
			this.visualData = visualData;
		}
		protected new MonthView View { get { return (MonthView)base.View; } }
		public int CompareTo(object obj) {
			var container = obj as MonthCellContainerViewModel;
			return container == null ? 0 : LogicalIndex.CompareTo(container.LogicalIndex);
		}
		/// <summary>
		/// The highest line index that still fits: a viewport of 3 lines allows lines 0 to 2.
		/// </summary>
		int MaxColumn {
			get {
				int viewport = ConvertAppointmentsViewport(AppointmentsViewport);
				return viewport == int.MaxValue ? int.MaxValue : viewport - 1;
			}
		}
		internal void InvalidateMoreButtons() {
			if(Cells == null)
				return;
			int maxColumn = MaxColumn;
			for(int i = 0; i < Cells.Count; i++)
				Cells[i].ShowDownMoreButton = i < maxColumnByCells.Length && maxColumnByCells[i] > maxColumn;
		}
		protected override void CreateCells() {
			var cells = new DXObservableCollection<MonthViewCellViewModel>();
			foreach(var interval in Intervals) {
				var cell = new MonthViewCellViewModel(interval);
				visualData.CellDrawOptionsProvider.ProvideAndCustomizeOptions(cell, View.CellTemplate == null);
				cells.Add(cell);
			}
			Cells = cells;
		}
		protected override void CreateAppointments() {
			if(Cells == null)
				return;
			var view = View;
			var maxColumnByCells = Enumerable.Repeat(-1d, Cells.Count).ToArray();
			Appointments = AppointmentViewModelsCalculator.CreateSchedulerViewModels((visibleInterval, apt) => {
				var appointment = AppointmentViewModelCalculator.CreateViewModel(view.DataStorage, visibleInterval, apt);
				visualData.AppointmentDrawOptionsProvider.ProvideAndCustomizeOptions(appointment, view.AppointmentTemplate == null);
				return appointment;
			}, x => view.GetCachedAppointments(x).OrderBy(a => a.Start).ThenByDescending(a => a.End), Intervals, Interval, Cells,
				SnapToCellsMode.Always, view.AppointmentHeight, view.AppointmentHeight, view.StretchAppointments, MaxColumn, maxColumnByCells);
			this.maxColumnByCells = maxColumnByCells;
			InvalidateMoreButtons();
			ChangeLayoutContextStateToActual();
		}
		/// <summary>
		/// A new viewport changes how many lines fit, so the appointments are laid out again.
		/// </summary>
		protected override void OnAppointmentsViewportChanged(double oldValue, double newValue) {
			InvalidateAppointments();
		}
	}
}

/*
 * View models of a day, week or work-week view: one day column container, one all-day area
 * container and one date header per shown day (three parallel lists in day order), and the time
 * ruler. The lists are rebuilt incrementally from the view's extended visible intervals, so columns
 * that stay in view keep their cells and appointments. Row positions count time cells from the top
 * of the visible time: with 30-minute cells and a visible time from 00:00, 09:00 is row 18.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Maui.Scheduler.Internal {
	public class DayViewVisualData : ViewVisualData {
		readonly DayCellDrawOptionsProvider cellDrawOptionsProvider;
		readonly AllDayCellDrawOptionsProvider allDayCellDrawOptionsProvider;
		readonly DayViewHeaderDrawOptionsProvider headerDrawOptionsProvider;
		readonly TimeRulerCellDrawOptionsProvider timeRulerCellDrawOptionsProvider;
		readonly AppointmentDrawOptionsProvider appointmentDrawOptionsProvider;
		readonly AppointmentDrawOptionsProvider allDayAppointmentDrawOptionsProvider;
		readonly ObservableCollection<DayCellContainerViewModel> cellContainers = new ObservableCollection<DayCellContainerViewModel>();
		readonly ObservableCollection<AllDayCellContainerViewModel> allDayCellContainers = new ObservableCollection<AllDayCellContainerViewModel>();
		readonly ObservableCollection<DayViewHeaderItemViewModel> dateHeaders = new ObservableCollection<DayViewHeaderItemViewModel>();
		/// <summary>
		/// Held while a native scroll writes TopRowTime back, so the view is not told to scroll to
		/// the row it has just reported.
		/// </summary>
		readonly Locker topRowLocker = new Locker();
		TimeRulerViewModel timeRuler;
		double currentTimePosition;
		double topRowIndex;
		bool isTimeIndicatorVisible;
		bool isTimeMarkerVisible;

		public DayViewVisualData(DayViewBase view) : base(view) {
			var appearance = DayViewBase.GetActualAppearance(view);
			cellDrawOptionsProvider = new DayCellDrawOptionsProvider(appearance);
			allDayCellDrawOptionsProvider = new AllDayCellDrawOptionsProvider(appearance);
			headerDrawOptionsProvider = new DayViewHeaderDrawOptionsProvider(appearance);
			timeRulerCellDrawOptionsProvider = new TimeRulerCellDrawOptionsProvider(appearance);
			appointmentDrawOptionsProvider = new AppointmentDrawOptionsProvider(appearance, false);
			allDayAppointmentDrawOptionsProvider = new AppointmentDrawOptionsProvider(appearance, true);
		}

		public IList<DayCellContainerViewModel> CellContainers => cellContainers;
		public IList<AllDayCellContainerViewModel> AllDayCellContainers => allDayCellContainers;
		public IList<DayViewHeaderItemViewModel> DateHeaders => dateHeaders;
		/// <summary>
		/// Null while the view hides its time ruler.
		/// </summary>
		public TimeRulerViewModel TimeRuler {
			get => timeRuler;
			private set => SetProperty(ref timeRuler, value, nameof(TimeRuler));
		}
		/// <summary>
		/// The current time as a row position; a value outside 0..CellsCount means the time is not
		/// within the visible time.
		/// </summary>
		public double CurrentTimePosition {
			get => currentTimePosition;
			private set => SetProperty(ref currentTimePosition, value, nameof(CurrentTimePosition));
		}
		public double TopRowIndex {
			get => topRowIndex;
			private set => SetProperty(ref topRowIndex, value, nameof(TopRowIndex));
		}
		public bool IsTimeIndicatorVisible {
			get => isTimeIndicatorVisible;
			private set => SetProperty(ref isTimeIndicatorVisible, value, nameof(IsTimeIndicatorVisible));
		}
		public bool IsTimeMarkerVisible {
			get => isTimeMarkerVisible;
			private set => SetProperty(ref isTimeMarkerVisible, value, nameof(IsTimeMarkerVisible));
		}
		/// <summary>
		/// Time cells in one day column, the same for every column.
		/// </summary>
		internal int CellsCount {
			get {
				var cells = CellContainers.FirstOrDefault()?.Cells;
				if(cells != null)
					return cells.Count;
				var visibleTime = DayView.ActualVisibleTime;
				return (int)Math.Ceiling((double)(visibleTime.End - visibleTime.Start).Ticks / DayView.TimeScale.Ticks);
			}
		}
		internal DayCellDrawOptionsProvider CellDrawOptionsProvider => cellDrawOptionsProvider;
		internal AllDayCellDrawOptionsProvider AllDayCellDrawOptionsProvider => allDayCellDrawOptionsProvider;
		internal AppointmentDrawOptionsProvider AppointmentDrawOptionsProvider => appointmentDrawOptionsProvider;
		internal AppointmentDrawOptionsProvider AllDayAppointmentDrawOptionsProvider => allDayAppointmentDrawOptionsProvider;
		internal override IList<ICellContainerViewModel> AllCellContainers =>
			CellContainers.Cast<ICellContainerViewModel>().Concat(AllDayCellContainers).ToList();
		DayViewBase DayView => (DayViewBase)View;

		internal override void CreateCellContainers(UpdateDescriptor updateDescriptor) {
			var view = DayView;
			if(view.ActualVisibleIntervals == null || view.ActualVisibleIntervals.Count == 0)
				return;
			var intervals = view.CreateExtendedVisibleIntervals();
			var days = intervals.Select(x => new DateTimeRange(x.Start.Date, DateTimeHelper.DaySpan)).ToList();
			ContainerByIntervalBuilder.BuildIncrementally(updateDescriptor, intervals, CellContainers,
				interval => new DayCellContainerViewModel(this, new List<DateTimeRange> { interval }, interval, interval.Start.Date),
				container => {
					if(container.State == ContainerState.Empty)
						container.SetDirtyState();
				});
			int dayCount = AllDayCellContainers.Count;
			ContainerByIntervalBuilder.BuildIncrementally(null, days, AllDayCellContainers,
				day => new AllDayCellContainerViewModel(this, days, day));
			// All-day appointments are placed by day index across the whole view, so every all-day
			// container is laid out again once the shown days change.
			if(updateDescriptor == null || updateDescriptor.NewContainers.Count > 0 || updateDescriptor.OldContainers.Count > 0 || dayCount != days.Count)
				AllDayCellContainers.ForEach(x => x.SetDirtyState());
			ContainerByIntervalBuilder.BuildIncrementally(null, days, DateHeaders, day => {
				var header = new DayViewHeaderItemViewModel(day);
				headerDrawOptionsProvider.ProvideAndCustomizeOptions(header, view.HeaderItemTemplate == null);
				return header;
			});
			TimeRuler = view.ShowTimeRuler ? CreateTimeRuler(view) : null;
			UpdateTimeIndicators();
			RecalcTimeMarkerVisibility();
		}
		internal override void UpdateCurrentTime() {
			var now = DateTime.Now;
			CurrentTimePosition = TimeToRowIndex(now.TimeOfDay);
		}
		/// <summary>
		/// Scrolls to the view's TopRowTime and tells the view the row it is at.
		/// </summary>
		internal void SetTopRowTime() {
			TopRowIndex = Math.Max(0, Math.Min(CellsCount, TimeToRowIndex(DayView.TopRowTime)));
			if(!topRowLocker.IsLocked)
				DayView.RaiseTopRowTimeChanged(TopRowIndex);
		}
		/// <summary>
		/// Takes a row position reported by scrolling and stores the matching time as TopRowTime.
		/// </summary>
		internal void UpdateTopRowTime(double rowIndex) {
			topRowLocker.DoLockedAction(() => {
				TopRowIndex = rowIndex;
				DayView.TopRowTime = RowIndexToTime(rowIndex);
			});
		}
		/// <summary>
		/// The start time of the last row of a day column.
		/// </summary>
		internal TimeSpan CalcBottomRowTime() {
			return RowIndexToTime(Math.Max(0, CellsCount - 1));
		}
		internal void UpdateTimeIndicators() {
			IsTimeIndicatorVisible = IsVisible(DayView.TimeIndicatorVisibility == TimeIndicatorVisibility.Always, DayView.TimeIndicatorVisibility != TimeIndicatorVisibility.Never);
		}
		internal void RecalcTimeMarkerVisibility() {
			IsTimeMarkerVisible = IsVisible(DayView.TimeMarkerVisibility == TimeMarkerVisibility.Always, DayView.TimeMarkerVisibility != TimeMarkerVisibility.Never);
		}
		/// <summary>
		/// Always shows; the today modes show only while today is among the shown days.
		/// </summary>
		bool IsVisible(bool always, bool todayOnly) {
			if(always)
				return true;
			return todayOnly && DateHeaders.Any(x => x.IsToday);
		}
		double TimeToRowIndex(TimeSpan time) {
			return (double)(time - DayView.ActualVisibleTime.Start).Ticks / DayView.TimeScale.Ticks;
		}
		TimeSpan RowIndexToTime(double rowIndex) {
			return DayView.ActualVisibleTime.Start + TimeSpan.FromTicks((long)(rowIndex * DayView.TimeScale.Ticks));
		}
		TimeRulerViewModel CreateTimeRuler(DayViewBase view) {
			var header = TimeRulerHeaderViewModel.Create(view);
			header.Text = string.Empty;
			header.AdditionalText = string.Empty;
			if(view is DayView dayView && dayView.ShouldShowSingleDayHeaderInTimeRulerHeader && DateHeaders.Count > 0) {
				var dateHeader = DateHeaders.FirstOrDefault(x => view.ActualVisibleIntervals.Interval.Contains(x.Interval.Start)) ?? DateHeaders[0];
				header.Text = dateHeader.DayNumberText;
				header.AdditionalText = dateHeader.WeekDayText;
			}
			var cells = new List<TimeRulerCellViewModel>();
			var visibleTime = view.ActualVisibleTime;
			var scale = view.TimeScale;
			var start = DateTime.Today + visibleTime.Start;
			var end = DateTime.Today + visibleTime.End;
			DateTimeRange timeScaleInterval = DateTimeRange.Empty;
			for(var current = start; current < end; current += scale) {
				if(current >= timeScaleInterval.End)
					timeScaleInterval = new DateTimeRange(current, view.TimeScaleInterval);
				var cell = new TimeRulerCellViewModel(current, timeScaleInterval, scale);
				timeRulerCellDrawOptionsProvider.ProvideAndCustomizeOptions(cell, view.TimeRulerCellTemplate == null);
				cells.Add(cell);
			}
			return new TimeRulerViewModel(header, cells);
		}
	}
}

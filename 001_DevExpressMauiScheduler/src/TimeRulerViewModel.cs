using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler {
	/// <summary>
	/// The time ruler of a day view: its header and one cell per time slot of a day, from the top of
	/// the visible time to its bottom.
	/// </summary>
	public class TimeRulerViewModel {
		internal TimeRulerViewModel(TimeRulerHeaderViewModel header, IList<TimeRulerCellViewModel> items) {
			Header = header;
			Items = items;
		}
		public TimeRulerHeaderViewModel Header { get; }
		public IEnumerable<TimeRulerCellViewModel> Items { get; }
	}
}

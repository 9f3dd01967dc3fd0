/*
 * Work-week-view actual appearance; Element casts the base element to WorkWeekView for typed
 * access.
 */
namespace DevExpress.Maui.Scheduler {
	public class WorkWeekViewActualAppearance : DayViewBaseActualAppearance {
		internal WorkWeekViewActualAppearance(WorkWeekView owner)
			: base(owner) {
		}
		protected override WorkWeekView Element {
			get { return (WorkWeekView)base.Element; }
		}
	}
}

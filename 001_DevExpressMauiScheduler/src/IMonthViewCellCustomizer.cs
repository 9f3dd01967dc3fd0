/*
 * Contract for a callback that customizes a month view cell view model.
 */
namespace DevExpress.Maui.Scheduler {
	public interface IMonthViewCellCustomizer {
		void Customize(MonthViewCellViewModel cell);
	}
}

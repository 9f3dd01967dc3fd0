/*
 * Contract for a callback that customizes a time ruler cell view model.
 */
namespace DevExpress.Maui.Scheduler
{
    public interface ITimeRulerCellCustomizer
    {
        void Customize(TimeRulerCellViewModel timeRulerCell);
    }
}

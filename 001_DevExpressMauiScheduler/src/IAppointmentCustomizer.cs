/*
 * Contract for a callback that customizes an appointment view model.
 */
namespace DevExpress.Maui.Scheduler
{
    public interface IAppointmentCustomizer
    {
        void Customize(AppointmentViewModel appointment);
    }
}

/*
 * Contract for a callback that customizes an agenda appointment view model.
 */
namespace DevExpress.Maui.Scheduler {
	public interface IAgendaAppointmentCustomizer
	{
		void Customize(AgendaAppointmentViewModel appointment);
	}
}

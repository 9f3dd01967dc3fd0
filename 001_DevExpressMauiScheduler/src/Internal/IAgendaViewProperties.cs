/*
 * Agenda view settings: whether empty days show, an interval format string, and a call that
 * applies appointment appearance.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
	public interface IAgendaViewProperties
	{
		bool ShowEmptyDays { get; }
		string AppointmentIntervalStringFormat { get; }
		void ApplyAppointmentAppearance(AgendaAppointmentViewModel appearance);
	}
}

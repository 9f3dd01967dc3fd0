/*
 * Names four positions an agenda appointment can take: First, Middle, Last, Single.
 */
namespace DevExpress.Maui.Scheduler
{    
    public enum AgendaAppointmentPosition
    {
        First,
        Middle,
        Last,
        Single
    }
}

/*
 * Two fill modes: All, which is 0, and AfterRecurrenceEssentials, which is 1.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
    public enum FillKind
    {
        All,
        AfterRecurrenceEssentials,
    }
}

/*
 * Declares event-handler delegates, each taking an object sender plus its own event-args type.
 * Five of them are public, and the appointment-info and custom-work-time handlers sit in the
 * Internal namespace.
 */
namespace DevExpress.Maui.Scheduler
{
    public delegate void CreateSourceObjectEventHandler(object sender, CreateSourceObjectEventArgs e);
    public delegate void FetchDataEventHandler(object sender, FetchDataEventArgs e);
    public delegate void ItemPropertyChangedEventHandler(object sender, ItemPropertyChangedEventArgs e);
    public delegate void ItemsCollectionChangedEventHandler(object sender, ItemsCollectionChangedEventArgs e);
    public delegate void SchedulerGestureEventHandler(object sender, SchedulerGestureEventArgs e);
}
namespace DevExpress.Maui.Scheduler.Internal
{
    public delegate void AppointmentInfoEventHandler(object sender, AppointmentInfoEventArgs e);
    public delegate void CustomWorkTimeEventHandler(object sender, CustomWorkTimeEventArgs e);
}

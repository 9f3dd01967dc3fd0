using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Xunit;

// The views share the host's main-thread loop and the theme, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scheduler.Views.Tests;

/// <summary>
/// A data storage on a fixed week (Monday 4 March 2030) and views started the way their handler
/// starts them: OnInitialized, then the queued changes run.
/// </summary>
static class Scheduler {
    public static readonly DateTime Monday = new DateTime(2030, 3, 4);

    public static SchedulerDataStorage Storage(params (string subject, DateTime start, TimeSpan duration, bool allDay)[] appointments) {
        MauiHost.MainLoop.Install();
        var storage = new SchedulerDataStorage();
        foreach(var (subject, start, duration, allDay) in appointments) {
            var item = storage.CreateAppointmentItem();
            item.Subject = subject;
            item.Start = start;
            item.End = start + duration;
            item.AllDay = allDay;
            storage.AppointmentItems.Add(item);
        }
        return storage;
    }
    public static (string, DateTime, TimeSpan, bool) Apt(string subject, DateTime start, double hours, bool allDay = false)
        => (subject, start, TimeSpan.FromHours(hours), allDay);

    public static T Start<T>(T view) where T : ViewBase {
        view.OnInitialized();
        return view;
    }
    public static void Flush(ViewBase view) => view.ActionQueue.ForceRunAllQueuedActions();

    public static DayViewVisualData Day(DayViewBase view) => (DayViewVisualData)view.VisualData;
    public static MonthViewVisualData Month(MonthView view) => (MonthViewVisualData)view.VisualData;

    public static IList<AppointmentViewModel> Appointments(ICellContainerViewModel container) {
        if(container is DayCellContainerViewModel day) day.Invalidate();
        if(container is AllDayCellContainerViewModel allDay) allDay.Invalidate();
        if(container is MonthCellContainerViewModel week) week.Invalidate();
        return container.Appointments;
    }
    public static AppointmentViewModel Find(IEnumerable<ICellContainerViewModel> containers, string subject)
        => containers.SelectMany(Appointments).First(x => x.Appointment.Subject == subject);
}

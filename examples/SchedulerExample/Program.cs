// Builds a data storage with a few appointments (one recurring, one all-day), puts a day, a week, a
// month and an agenda view on it, moves each view forward once and prints, per view, the visible
// interval and every appointment as the view models place it.
//
// The views run on the host stand-in's main-thread loop. Nothing renders them here, so the program
// does what their platform handler does on connect (OnInitialized, then the month view's reported
// appointment height) and reads the view models the handler would draw from; those members are
// internal to the library and shown to this program through InternalsVisibleTo.
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;

var loop = MauiHost.MainLoop.Install();

var monday = new DateTime(2030, 3, 4);
var storage = new SchedulerDataStorage();
AppointmentItem Add(string subject, DateTime start, TimeSpan duration, bool allDay = false) {
    var item = storage.CreateAppointmentItem();
    item.Subject = subject;
    item.Start = start;
    item.End = start + duration;
    item.AllDay = allDay;
    storage.AppointmentItems.Add(item);
    return item;
}
Add("Planning", monday.AddHours(10), TimeSpan.FromHours(1.5));
Add("Lunch with Ann", monday.AddHours(10.5), TimeSpan.FromHours(2));
Add("Conference", monday.AddDays(2), TimeSpan.FromDays(2), allDay: true);
var standup = storage.CreateAppointmentItem();
standup.Subject = "Standup (every weekday)";
standup.Start = monday.AddHours(9);
standup.End = monday.AddHours(9.25);
standup.Type = AppointmentType.Pattern;
standup.RecurrenceInfo.Type = RecurrenceType.Weekly;
standup.RecurrenceInfo.WeekDays = WeekDays.WorkDays;
standup.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
standup.RecurrenceInfo.OccurrenceCount = 8;
storage.AppointmentItems.Add(standup);

var day = new DayView { DataStorage = storage, Start = monday };
var week = new WeekView { DataStorage = storage, Start = monday, FirstDayOfWeek = DayOfWeek.Monday };
var month = new MonthView { DataStorage = storage, Start = monday, FirstDayOfWeek = DayOfWeek.Monday, WeekCount = 2 };
var agenda = new AgendaView { DataStorage = storage, Start = monday, MinDate = monday, MaxDate = monday.AddDays(7), ShowEmptyDays = true };
_ = new ContentPage { Content = agenda };
foreach(ViewBase view in new ViewBase[] { day, week, month })
    view.OnInitialized();
((MonthViewVisualData)month.VisualData).AppointmentsViewPort = 2;
loop.RunUntilIdle();

void Print(string title, ViewBase view) {
    Console.WriteLine($"{title}: {Range(view.ActualVisibleIntervals.Interval)}");
    if(view.VisualData is DayViewVisualData days) {
        for(int i = 0; i < days.CellContainers.Count; i++) {
            var column = days.CellContainers[i];
            var area = days.AllDayCellContainers[i];
            column.Invalidate();
            area.Invalidate();
            foreach(var apt in area.Appointments)
                Console.WriteLine($"  {column.BaseDate:ddd d} all-day  {apt.Appointment.Subject}: days {apt.Row}-{apt.Row + apt.RowSpan - 1}, line {apt.Column}");
            foreach(var apt in column.Appointments)
                Console.WriteLine($"  {column.BaseDate:ddd d} {apt.Appointment.Start:HH:mm}-{apt.Appointment.End:HH:mm} {apt.Appointment.Subject}: rows {apt.Row}-{apt.Row + apt.RowSpan}, column {apt.Column + 1} of {apt.ColumnsCount}");
        }
    }
    if(view.VisualData is MonthViewVisualData weeks) {
        foreach(var row in weeks.Weeks) {
            row.Invalidate();
            var more = string.Join(", ", row.Cells.Where(x => x.ShowDownMoreButton).Select(x => x.Date.ToString("ddd d")));
            Console.WriteLine($"  week of {row.Interval.Start:MMM d}: more button on {(more.Length > 0 ? more : "no day")}");
            foreach(var apt in row.Appointments)
                Console.WriteLine($"    {apt.Appointment.Start:ddd d HH:mm} {apt.Appointment.Subject}: cells {apt.Row}-{apt.Row + apt.RowSpan - 1}, line {apt.Column}");
        }
    }
}
void PrintAgenda() {
    // The agenda is one list grouped by day; Start only moves the list to its first entry on or
    // after that day (marked ">").
    Console.WriteLine($"agenda: {Range(agenda.ActualVisibleInterval)}, start {agenda.Start:ddd d}");
    int startIndex = agenda.ViewInfo.FindNearestAppointmentViewModelIndex(agenda.Start);
    var items = agenda.ViewInfo.AppointmentViewModels;
    for(int i = 0; i < items.Count; i++) {
        var item = items[i];
        Console.WriteLine($"{(i == startIndex ? ">" : " ")} {item.VisibleInterval.Start:ddd d} " + (item is AgendaAppointmentViewModel a ? $"{item.VisibleInterval.Start:HH:mm}-{item.VisibleInterval.End:HH:mm} {a.Appointment.Subject}" : item.Text));
    }
}
static string Range(DateTimeRange range) => $"{range.Start:ddd yyyy-MM-dd HH:mm} - {range.End:ddd yyyy-MM-dd HH:mm}";

Print("day view", day);
Print("week view", week);
Print("month view", month);
PrintAgenda();

Console.WriteLine();
Console.WriteLine("after navigating forward once:");
day.NavigateForward(1);
week.NavigateForward(1);
month.NavigateForward(1);
agenda.Start = monday.AddDays(1);
loop.RunUntilIdle();
Print("day view", day);
Print("week view", week);
Print("month view", month);
PrintAgenda();

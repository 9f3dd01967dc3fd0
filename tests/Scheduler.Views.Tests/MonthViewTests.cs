/*
 * Checks how a MonthView lays out weeks, day cells and appointments. Each check builds a storage
 * from Apt tuples, starts the view from Monday 4 March 2030 and reads its MonthViewVisualData
 * through Month. It then looks at week intervals, cells, date headers, appointment rows, the more
 * button, navigation and the work-days mode. Appointments invalidates a week before reading it, so
 * AppointmentsViewPort must be set before that call for the new value to count.
 */
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Xunit;
using static Scheduler.Views.Tests.Scheduler;

namespace Scheduler.Views.Tests;

public class MonthViewTests {
    [Fact]
    public void MonthViewShowsWeekRowsOfDayCellsWithTheirAppointments() {
        // Dentist is Wednesday 13 March from 15:00 for one hour. Trip is all-day from Saturday 16
        // March for 72 hours, ending Tuesday 19 at midnight, so it covers Saturday and Sunday of
        // the second week and Monday of the third.
        var storage = Storage(Apt("Dentist", Monday.AddDays(9).AddHours(15), 1), Apt("Trip", Monday.AddDays(12), 72, allDay: true));
        var view = Start(new MonthView { DataStorage = storage, FirstDayOfWeek = DayOfWeek.Monday, WeekCount = 4, Start = Monday });
        var data = Month(view);
        // A viewport of 3 leaves room for both appointments in the second week, so neither is cut
        // off.
        data.AppointmentsViewPort = 3;

        // With WeekCount 4 and Start on a Monday, the weeks begin on four consecutive Mondays.
        Assert.Equal(new[] { 4, 11, 18, 25 }, data.Weeks.Select(x => x.Interval.Start.Day));
        Assert.All(data.Weeks, x => Assert.Equal(7, x.Cells.Count));
        Assert.Equal(7, data.DateHeaders.Count);
        var second = Appointments(data.Weeks[1]);
        var dentist = second.Single(x => x.Appointment.Subject == "Dentist");
        var trip = second.Single(x => x.Appointment.Subject == "Trip");
        // Wednesday is index 2 counted from the Monday first day, so in a month week Row holds the
        // day column and RowSpan the number of days covered.
        Assert.Equal((2d, 1d), (dentist.Row, dentist.RowSpan));
        // Saturday is index 5, and the trip covers the last two days of this week.
        Assert.Equal((5d, 2d), (trip.Row, trip.RowSpan));
        var tripEnd = Appointments(data.Weeks[2]).Single();
        // The part of the trip left over, Monday 18, opens the next week at index 0 with a span of
        // one day.
        Assert.Equal((0d, 1d), (tripEnd.Row, tripEnd.RowSpan));
        Assert.Empty(Appointments(data.Weeks[0]));
    }

    [Theory]
    [InlineData(3, 3, false)]
    [InlineData(2, 2, true)]
    [InlineData(0, 0, true)]
    public void AppointmentsBeyondTheViewportShowTheMoreButton(double viewport, int shown, bool moreOnTuesday) {
        var tuesday = Monday.AddDays(1);
        var storage = Storage(Apt("A", tuesday.AddHours(8), 1), Apt("B", tuesday.AddHours(10), 1), Apt("C", tuesday.AddHours(12), 1));
        var view = Start(new MonthView { DataStorage = storage, FirstDayOfWeek = DayOfWeek.Monday, WeekCount = 2, Start = Monday });
        var data = Month(view);

        // The viewport is set after the visual data is taken but before Appointments re-lays out
        // the week.
        data.AppointmentsViewPort = viewport;
        var week = data.Weeks[0];

        Assert.Equal(shown, Appointments(week).Count);
        Assert.Equal(moreOnTuesday, week.Cells[1].ShowDownMoreButton);
        Assert.False(week.Cells[0].ShowDownMoreButton);
    }

    [Fact]
    public void NavigatingForwardKeepsTheWeeksStillInView() {
        var view = Start(new MonthView { DataStorage = Storage(), FirstDayOfWeek = DayOfWeek.Monday, WeekCount = 3, Start = Monday });
        var secondWeek = Month(view).Weeks[1];

        // One step forward moves the three-week window by a single week: 4, 11, 18 becomes 11, 18,
        // 25.
        view.NavigateForward(1);

        Assert.Equal(new[] { 11, 18, 25 }, Month(view).Weeks.Select(x => x.Interval.Start.Day));
        // Assert.Same shows that the week of 11 March is reused as an object rather than rebuilt.
        Assert.Same(secondWeek, Month(view).Weeks[0]);
    }

    [Fact]
    public void WithWorkDaysOnlyEachWeekShowsItsWorkDays() {
        var view = Start(new MonthView { DataStorage = Storage(), FirstDayOfWeek = DayOfWeek.Monday, WeekCount = 2, Start = Monday, ShowWorkDaysOnly = true });
        // Flush forces the view's queued actions to run before the visual data is read.
        Flush(view);
        var data = Month(view);

        Assert.Equal(5, data.WeekDayCount);
        Assert.Equal(new[] { 4, 5, 6, 7, 8 }, data.Weeks[0].Cells.Select(x => x.Date.Day));
        // The first week's interval ends at Saturday midnight, five days after Monday, which
        // matches the five work-day cells rather than a full week.
        Assert.Equal(new DateTimeRange(Monday, Monday.AddDays(5)), data.Weeks[0].Interval);
    }
}

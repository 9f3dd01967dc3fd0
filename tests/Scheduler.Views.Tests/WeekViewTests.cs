/*
 * Checks WeekView and WorkWeekView through the same helpers. Each check starts a view and reads
 * its DayViewVisualData through Day, covering day containers and headers chosen by FirstDayOfWeek,
 * navigation by a whole week, work-time flags on cells, and how an all-day appointment spreads
 * over the all-day areas.
 */
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Xunit;
using static Scheduler.Views.Tests.Scheduler;

namespace Scheduler.Views.Tests;

public class WeekViewTests {
    [Theory]
    [InlineData(DayOfWeek.Monday, 4)]
    [InlineData(DayOfWeek.Sunday, 3)]
    public void WeekViewShowsSevenDaysFromTheFirstDayOfWeek(DayOfWeek firstDayOfWeek, int firstDay) {
        // Start is Wednesday 6 March, so the week begins on 4 March with a Monday first day and on
        // 3 March with a Sunday first day.
        var view = Start(new WeekView { DataStorage = Storage(), FirstDayOfWeek = firstDayOfWeek, Start = Monday.AddDays(2) });
        var data = Day(view);

        Assert.Equal(Enumerable.Range(firstDay, 7), data.CellContainers.Select(x => x.BaseDate.Day));
        // Each date header starts exactly at the base date of its cell container, in the same
        // order.
        Assert.Equal(data.CellContainers.Select(x => x.BaseDate), data.DateHeaders.Select(x => x.Interval.Start));
    }

    [Fact]
    public void WorkWeekViewShowsTheWorkDaysAndMovesByAWeek() {
        var view = Start(new WorkWeekView { DataStorage = Storage(), FirstDayOfWeek = DayOfWeek.Monday, Start = Monday });

        Assert.Equal(new[] { 4, 5, 6, 7, 8 }, Day(view).CellContainers.Select(x => x.BaseDate.Day));
        view.NavigateForward(1);
        Assert.Equal(new[] { 11, 12, 13, 14, 15 }, Day(view).CellContainers.Select(x => x.BaseDate.Day));
    }

    [Fact]
    public void WeekViewNavigatesByAWholeWeek() {
        // The appointment is on Tuesday 12 March at 10:00, which falls in the second container
        // once the view has moved forward one week.
        var view = Start(new WeekView { DataStorage = Storage(Apt("Next", Monday.AddDays(8).AddHours(10), 1)), FirstDayOfWeek = DayOfWeek.Monday, Start = Monday });

        view.NavigateForward(1);
        var data = Day(view);

        Assert.Equal(Monday.AddDays(7), view.Start);
        Assert.Equal(Monday.AddDays(7), data.CellContainers[0].BaseDate);
        // Row 20 matches 10:00 counted in half-hour rows from midnight (10 × 2).
        Assert.Equal(20d, Appointments(data.CellContainers[1]).Single().Row);
    }

    [Theory]
    [InlineData(0, 9.0, true)]
    [InlineData(0, 18.0, false)]
    [InlineData(5, 10.0, false)]
    public void CellsInsideTheWorkTimeOfAWorkDayAreWorkTime(int day, double hour, bool isWorkTime) {
        var view = Start(new WeekView { DataStorage = Storage(), FirstDayOfWeek = DayOfWeek.Monday, Start = Monday });

        var cell = Day(view).CellContainers[day].Cells.Single(x => x.Interval.Start == Monday.AddDays(day).AddHours(hour));
        Assert.Equal(isWorkTime, cell.IsWorkTime);
    }

    [Fact]
    public void AMultiDayAllDayAppointmentSpansItsDaysInTheAllDayArea() {
        // Trip runs all-day from Tuesday 5 March for 48 hours, so it covers Tuesday and Wednesday.
        var storage = Storage(Apt("Trip", Monday.AddDays(1), 48, allDay: true));
        var view = Start(new WeekView { DataStorage = storage, FirstDayOfWeek = DayOfWeek.Monday, Start = Monday });
        var areas = Day(view).AllDayCellContainers;

        // Only the Tuesday and Wednesday all-day areas report the trip, one appointment each.
        Assert.Equal(new[] { 0, 1, 1, 0, 0, 0, 0 }, areas.Select(x => Appointments(x).Count));
        var trip = Appointments(areas[2]).Single();
        // Read from Wednesday's area, the trip still has Row 1 (Tuesday's index) and RowSpan 2, so
        // in the all-day area Row and RowSpan count days.
        Assert.Equal((1d, 2d, 0), (trip.Row, trip.RowSpan, trip.Column));
    }
}

/*
 * Starts day views through the shared Start, Day, Flush and Find helpers, then checks the computed
 * layout. A day is 48 half-hour cells, so row = hours × 2. Other checks cover overlapping
 * appointments split into columns, snapping to cells, the all-day area, forward navigation,
 * top-row syncing, the time indicator, and ruler labels in two cultures.
 */
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Xunit;
using static Scheduler.Views.Tests.Scheduler;

namespace Scheduler.Views.Tests;

public class DayViewTests {
    [Fact]
    public void DayViewLaysOutOneDayOfHalfHourCellsWithOverlapsSideBySide() {
        // 9:00–9:30 and 9:15–10:15 overlap, so each takes one of two columns.
        var storage = Storage(Apt("Standup", Monday.AddHours(9), 0.5), Apt("Review", Monday.AddHours(9.25), 1));
        var view = Start(new DayView { DataStorage = storage, Start = Monday });
        var data = Day(view);

        Assert.Equal(new DateTimeRange(Monday, Monday.AddDays(1)), view.VisibleIntervals.Single());
        var column = Assert.Single(data.CellContainers);
        Assert.Equal(48, column.Cells.Count);
        Assert.Equal(48, data.TimeRuler.Items.Count());
        var standup = Find(data.CellContainers, "Standup");
        var review = Find(data.CellContainers, "Review");
        // Standup sits at row 18 (9:00) and spans 1; Review snaps out to whole cells, 9:00–10:30,
        // so it spans 3 rows.
        Assert.Equal((18d, 1d, 0, 2), (standup.Row, standup.RowSpan, standup.Column, standup.ColumnsCount));
        Assert.Equal((18d, 3d, 1, 2), (review.Row, review.RowSpan, review.Column, review.ColumnsCount));
    }

    [Fact]
    public void WithoutSnappingAnAppointmentStartsAndEndsInsideItsCells() {
        var storage = Storage(Apt("Review", Monday.AddHours(9.25), 1));
        var view = Start(new DayView { DataStorage = storage, Start = Monday, SnapToCellsMode = SnapToCellsMode.Never });

        var review = Find(Day(view).CellContainers, "Review");
        // Without snapping, 9:15 is row 18.5 and one hour spans 2 rows.
        Assert.Equal((18.5, 2d), (review.Row, review.RowSpan));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AllDayAppointmentsGoToTheAllDayAreaWhileItIsShown(bool showAllDayArea) {
        var storage = Storage(Apt("Holiday", Monday, 24, allDay: true), Apt("Lunch", Monday.AddHours(12), 1));
        var view = Start(new DayView { DataStorage = storage, Start = Monday });
        // The area flag is changed after start, so Flush is needed to recompute the layout before
        // reading it.
        view.ShowAllDayArea = showAllDayArea;
        Flush(view);
        var data = Day(view);

        var inColumn = Appointments(data.CellContainers[0]).Select(x => x.Appointment.Subject);
        var inArea = Appointments(data.AllDayCellContainers[0]).Select(x => x.Appointment.Subject);
        Assert.Equal(showAllDayArea ? new[] { "Lunch" } : new[] { "Holiday", "Lunch" }, inColumn.OrderBy(x => x));
        // With the area shown, the all-day Holiday leaves the time column; without it, Holiday
        // stays in the column beside Lunch.
        Assert.Equal(showAllDayArea ? new[] { "Holiday" } : new string[0], inArea);
    }

    [Fact]
    public void NavigatingForwardShowsTheNextDay() {
        var storage = Storage(Apt("Tomorrow", Monday.AddDays(1).AddHours(8), 1));
        var view = Start(new DayView { DataStorage = storage, Start = Monday });

        view.NavigateForward(1);
        var data = Day(view);

        Assert.Equal(Monday.AddDays(1), view.VisibleIntervals.Single().Start);
        Assert.Equal(Monday.AddDays(1), Assert.Single(data.CellContainers).BaseDate);
        Assert.Equal(Monday.AddDays(1), Assert.Single(data.DateHeaders).Interval.Start);
        // 8:00 on the next day maps to row 16.
        Assert.Equal(16d, Find(data.CellContainers, "Tomorrow").Row);
    }

    [Fact]
    public void TopRowTimeAndTheScrolledRowFollowEachOther() {
        var view = Start(new DayView { DataStorage = Storage(), Start = Monday, TopRowTime = TimeSpan.FromHours(9) });
        var rows = new List<double>();
        view.TopRowTimeChanged += (s, e) => rows.Add(e.RowIndex);
        var data = Day(view);

        // Setting 7:00 raises the event with row 14. Scrolling the data to row 20 then sets
        // TopRowTime to 10:00 without raising it again.
        view.TopRowTime = TimeSpan.FromHours(7);
        data.UpdateTopRowTime(20);

        Assert.Equal(new[] { 14d }, rows);
        Assert.Equal(TimeSpan.FromHours(10), view.TopRowTime);
        // The bottom row time after the scroll is 23:30.
        Assert.Equal(TimeSpan.FromHours(23.5), view.BottomRowTime);
    }

    /// <summary>
    /// TodayView shows the indicator only when the shown day is today; Always and Never ignore the
    /// date.
    /// </summary>
    [Theory]
    [InlineData(TimeIndicatorVisibility.Never, 0, false)]
    [InlineData(TimeIndicatorVisibility.Always, 3, true)]
    [InlineData(TimeIndicatorVisibility.TodayView, 0, true)]
    [InlineData(TimeIndicatorVisibility.TodayView, 3, false)]
    public void TheTimeIndicatorShowsAsItsVisibilityAndTheShownDaysSay(TimeIndicatorVisibility visibility, int daysFromToday, bool visible) {
        var view = Start(new DayView { DataStorage = Storage(), Start = DateTime.Today.AddDays(daysFromToday) });
        view.TimeIndicatorVisibility = visibility;

        Assert.Equal(visible, Day(view).IsTimeIndicatorVisible);
    }

    /// <summary>
    /// In a 24-hour culture the hour is zero-padded and the designator is empty, which leaves a
    /// trailing space.
    /// </summary>
    [Theory]
    [InlineData("en-US", "8 AM")]
    [InlineData("de-DE", "08 ")]
    public void RulerLabelFormatsWorkIn12And24HourCultures(string culture, string label) {
        var current = System.Globalization.CultureInfo.CurrentCulture;
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo(culture);
        var info = new TimeFormatInfo();
        // Initialize reads the culture current at that moment, so the test swaps it in first and
        // restores it afterwards.
        info.Initialize();
        var text = string.Format("{0:" + info.HourOnlyFormat + "} {0:" + info.TimeDesignatorOnlyFormat + "}", Monday.AddHours(8));
        System.Globalization.CultureInfo.CurrentCulture = current;

        Assert.Equal(label, text);
    }
}

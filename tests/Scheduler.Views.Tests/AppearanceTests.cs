/*
 * Attaches customizers to the cell and header appearances of day and month views, starts the
 * views, and reads the resulting view models. Customizers get each cell or header and change only
 * those their checks pick, while the rest keep the appearance defaults. Cells share one set of
 * draw options, and setting a border on one cell must not change the others.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;
using Xunit;
using static Scheduler.Views.Tests.Scheduler;

namespace Scheduler.Views.Tests;

public class AppearanceTests {
    /// <summary>
    /// Paints work-time cells red; a 10:00 cell is inside work time and a 20:00 cell is outside it.
    /// </summary>
    class WorkTimeCellCustomizer : IDayViewCellCustomizer {
        public void Customize(DayViewCellViewModel cell) {
            if(cell.IsWorkTime)
                cell.BackgroundColor = Colors.Red;
        }
    }
    class FirstDayOfMonthCustomizer : IMonthViewCellCustomizer {
        public void Customize(MonthViewCellViewModel cell) {
            if(cell.IsFirstDayOfMonth)
                cell.DayNumberTextColor = Colors.Green;
        }
    }
    class TodayHeaderCustomizer : IDayViewHeaderItemCustomizer {
        /// <summary>
        /// Prefixes every date header's day number, so the shown day 4 reads "#4".
        /// </summary>
        public void Customize(DayViewHeaderItemViewModel header) => header.DayNumberText = "#" + header.DayNumberText;
    }

    [Fact]
    public void CustomizersChangeTheCellsAndHeadersTheyAreGiven() {
        var view = new DayView { DataStorage = Storage(), Start = Monday };
        view.CellAppearance.Customizer = new WorkTimeCellCustomizer();
        view.HeaderItemAppearance.Customizer = new TodayHeaderCustomizer();
        var cells = Day(Start(view)).CellContainers[0].Cells;

        Assert.Equal(Colors.Red, cells.Single(x => x.Time == TimeSpan.FromHours(10)).BackgroundColor);
        Assert.Equal(view.ActualAppearance.CellBackgroundColor, cells.Single(x => x.Time == TimeSpan.FromHours(20)).BackgroundColor);
        Assert.Equal("#4", Day(view).DateHeaders[0].DayNumberText);
    }

    [Fact]
    public void MonthCellCustomizerSeesTheCellsDateFormatAndFlags() {
        // With Monday as first day and a one-week span, the first cell is the first day of the
        // month; its date string carries the month name while the next cell shows only "2".
        var view = new MonthView { DataStorage = Storage(), FirstDayOfWeek = DayOfWeek.Monday, WeekCount = 1, Start = new DateTime(2030, 4, 1) };
        view.CellAppearance.Customizer = new FirstDayOfMonthCustomizer();
        var cells = Month(Start(view)).Weeks[0].Cells;

        Assert.Equal(new[] { "Apr 1", "2" }, cells.Take(2).Select(x => x.DateString));
        Assert.Equal(Colors.Green, cells[0].DayNumberTextColor);
        Assert.Equal(view.ActualAppearance.CellDayNumberTextColor, cells[1].DayNumberTextColor);
    }

    [Fact]
    public void ChangingOneCellLeavesTheOptionsItSharesWithOtherCellsAlone() {
        var cells = Day(Start(new DayView { DataStorage = Storage(), Start = Monday })).CellContainers[0].Cells;
        var first = cells[20];
        var second = cells[22];
        // Before any change, the two cells use the same shared draw options object.
        Assert.Same(first.DrawOptions, second.DrawOptions);

        first.LeftBorderThickness = 3;
        first.BottomBorderColor = Colors.Blue;

        // The first cell now has options of its own: the left border of 3, and the bottom
        // thickness copied from the shared options.
        Assert.Equal(new Microsoft.Maui.Thickness(3, 0, 0, second.BottomBorderThickness), first.DrawOptions.BorderThickness);
        Assert.Equal(Colors.Blue, first.BottomBorderColor);
        // The second cell keeps the shared left thickness of 1 and its bottom colour.
        Assert.Equal(1d, second.LeftBorderThickness);
        Assert.NotEqual(Colors.Blue, second.BottomBorderColor);
    }
}

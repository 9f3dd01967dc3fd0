/*
 * Builds agenda views over storages made with the shared Storage and Apt helpers, lets the main
 * loop settle, and reads the computed appointment list. One check covers grouping by day and
 * placeholders for empty days. Another checks that load-more reaches a MaxDate that is not a whole
 * day away. A third checks that earlier days are placed in front of the loaded ones.
 */
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;
using Xunit;
using static Scheduler.Views.Tests.Scheduler;

namespace Scheduler.Views.Tests;

public class AgendaViewTests {
    /// <summary>
    /// Trip runs 24 hours from Wednesday 18:00, so it is listed on both Wednesday and Thursday; the
    /// empty Tuesday shows as "-" only with ShowEmptyDays.
    /// </summary>
    [Theory]
    [InlineData(true, "Mon Standup|Tue -|Wed Review|Wed Trip|Thu Trip")]
    [InlineData(false, "Mon Standup|Wed Review|Wed Trip|Thu Trip")]
    public void AgendaListsAppointmentsByDayWithPlaceholdersForEmptyDays(bool showEmptyDays, string expected) {
        var storage = Storage(Apt("Standup", Monday.AddHours(9), 0.5), Apt("Review", Monday.AddDays(2).AddHours(10), 1),
            Apt("Trip", Monday.AddDays(2).AddHours(18), 24));
        var agenda = new AgendaView { DataStorage = storage, MinDate = Monday, MaxDate = Monday.AddDays(4), Start = Monday, ShowEmptyDays = showEmptyDays };
        // Placing the view in a page attaches it, so running the loop lets it build its list.
        _ = new ContentPage { Content = agenda };
        MauiHost.MainLoop.Current.RunUntilIdle();

        var items = agenda.ViewInfo.AppointmentViewModels
            .Select(x => x.VisibleInterval.Start.ToString("ddd") + " " + (x is AgendaAppointmentViewModel a ? a.Appointment.Subject : "-"));
        Assert.Equal(expected, string.Join("|", items));
    }

    // Load-more widens the list up to a MaxDate that lies less than a whole day past the shown end.
    [Fact]
    public void LoadMoreReachesAMaxDateThatIsNotAWholeDayAway() {
        // Runs on another thread with a 20-second wait, so a load-more that never finishes fails
        // the test.
        var shown = Task.Run(() => {
            // Start is 10:00 instead of midnight, which leaves MaxDate a part day past a whole-day
            // step.
            var agenda = new AgendaView { DataStorage = Storage(Apt("Standup", Monday.AddHours(9), 0.5)), MinDate = Monday, MaxDate = Monday.AddDays(30), Start = Monday.AddHours(10) };
            _ = new ContentPage { Content = agenda };
            agenda.Measure(400, 800);
            // The list is scrolled to its end.
            MauiHost.MainLoop.Current.Dispatch(() => agenda.InnerCollectionView.TryLoadMore());
            MauiHost.MainLoop.Current.RunUntilIdle();
            return agenda;
        });
        Assert.True(shown.Wait(TimeSpan.FromSeconds(20)));
        Assert.Equal(Monday.AddDays(30), shown.Result.ActualVisibleInterval.End);
    }

    // Days loaded before the listed ones are put in front of them.
    [Fact]
    public void EarlierDaysAreListedBeforeTheLoadedOnes() {
        var storage = Storage(Apt("Standup", Monday.AddHours(9), 0.5), Apt("Review", Monday.AddDays(2).AddHours(10), 1));
        var agenda = new AgendaView { DataStorage = storage, MinDate = Monday.AddDays(1), MaxDate = Monday.AddDays(4), Start = Monday.AddDays(1), ShowEmptyDays = false };
        _ = new ContentPage { Content = agenda };
        MauiHost.MainLoop.Current.RunUntilIdle();

        // Calculating over a range one day earlier returns 1 and puts Monday's Standup before
        // Review.
        Assert.Equal(1, agenda.ViewInfo.Calculate(new DateTimeRange(Monday, Monday.AddDays(4))));
        Assert.Equal("Standup|Review", string.Join("|", agenda.ViewInfo.AppointmentViewModels.Select(x => ((AgendaAppointmentViewModel)x).Appointment.Subject)));
    }
}

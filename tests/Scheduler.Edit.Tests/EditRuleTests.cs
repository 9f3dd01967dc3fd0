// The rules the edit jobs rest on: occurrence or series, cancelled choices, a series turned back
// into one appointment, a stored rule kept as it was, duplicate reminders, custom reminder units.
using System;
using System.Linq;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Scheduler;
using Microsoft.Maui.Controls;
using Xunit;

namespace Scheduler.Edit.Tests {
    public class EditRuleTests {
        static readonly DateTime Monday = new DateTime(2026, 3, 2, 9, 0, 0);
        static DateTimeRange Week => new DateTimeRange(Monday.Date, Monday.Date.AddDays(7));

        /// <summary>
        /// Starts the host and stores an endless daily pattern at Monday 9:00; a weekly one repeats
        /// on Monday and Wednesday.
        /// </summary>
        static (SchedulerDataStorage, AppointmentItem) Series(RecurrenceType type = RecurrenceType.Daily) {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var item = storage.CreateAppointmentItem();
            item.Subject = "Gym";
            item.Start = Monday;
            item.End = Monday.AddHours(1);
            item.Type = AppointmentType.Pattern;
            item.RecurrenceInfo.Type = type;
            if(type == RecurrenceType.Weekly)
                item.RecurrenceInfo.WeekDays = WeekDays.Monday | WeekDays.Wednesday;
            storage.AppointmentItems.Add(item);
            return (storage, item);
        }
        static AppointmentEditPage Edit(SchedulerDataStorage storage, AppointmentItem item) =>
            (AppointmentEditPage)Host.Show(new AppointmentEditPage(item, storage));

        /// <summary>
        /// Changing only this occurrence keeps the pattern as Gym and makes Tuesday a changed Swim.
        /// Changing the whole series renames the pattern, and Tuesday stays a plain occurrence.
        /// Cancel saves nothing.
        /// </summary>
        [Theory]
        [InlineData("Change this appointment only", "Gym", AppointmentType.ChangedOccurrence)]
        [InlineData("Change all appointments in the series", "Swim", AppointmentType.Occurrence)]
        [InlineData("Cancel", "Gym", AppointmentType.Occurrence)]
        public void SavingAnOccurrenceAsksOccurrenceOrSeries(string answer, string patternSubject, AppointmentType occurrenceType) {
            var (storage, pattern) = Series();
            var occurrence = storage.GetAppointments(Week).Single(a => a.Start.Day == 3);
            var page = Edit(storage, occurrence);
            // A single occurrence is edited without access to the recurrence rule.
            Assert.False(((AppointmentEditViewModel)page.BindingContext).AllowRecurrence);
            Host.Do(() => page.FindByName<TextEdit>("eventNameEntry").Text = "Swim");
            Host.Answer(answer);
            Host.Press(page.ToolbarItems.Single());

            Assert.Equal(patternSubject, pattern.Subject);
            var tuesday = storage.GetAppointments(Week).Single(a => a.Start.Day == 3);
            Assert.Equal(occurrenceType, tuesday.Type);
            // After Cancel, Tuesday still shows the pattern's own subject.
            Assert.Equal(answer == "Cancel" ? "Gym" : "Swim", tuesday.Subject);
        }

        [Fact]
        public void NeverTurnsSeriesBackIntoOneAppointment() {
            var (storage, pattern) = Series();
            var page = Edit(storage, pattern);
            Host.Tap(Host.RowWithText(page, "Repeat"));
            var editor = Host.Top;
            Host.Tap(Host.RowWithText(editor, "Never"));
            Host.Do(() => editor.Navigation.PopAsync());
            Host.Press(page.ToolbarItems.Single());

            Assert.Equal(AppointmentType.Normal, pattern.Type);
            Assert.Single(storage.GetAppointments(Week));
        }

        [Fact]
        public void SavingKeepsStoredWeeklyRule() {
            var (storage, pattern) = Series(RecurrenceType.Weekly);
            var page = Edit(storage, pattern);
            Assert.Equal("Weekly", ((AppointmentEditViewModel)page.BindingContext).Recurrence.Name);
            Host.Press(page.ToolbarItems.Single());

            Assert.Equal((RecurrenceType.Weekly, WeekDays.Monday | WeekDays.Wednesday), (pattern.RecurrenceInfo.Type, pattern.RecurrenceInfo.WeekDays));
            Assert.Equal(new[] { 2, 4 }, storage.GetAppointments(Week).Select(a => a.Start.Day).OrderBy(d => d).ToArray());
        }

        /// <summary>
        /// The queued bool answers the delete confirmation; only a yes removes the item.
        /// </summary>
        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 1)]
        public void DeletingAnAppointmentNeedsConfirmation(bool confirm, int left) {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var item = storage.CreateAppointmentItem();
            item.Start = Monday;
            item.End = Monday.AddHours(1);
            storage.AppointmentItems.Add(item);
            var detail = Host.Show(storage.CreateAppointmentPageOnTap(Host.TapAppointment(item)));
            Host.Answer(confirm);
            Host.Press(detail.ToolbarItems[1]);

            Assert.Equal(left, storage.AppointmentItems.Count);
        }

        [Fact]
        public void ReminderChosenTwiceIsKeptOnce() {
            Host.Start();
            var storage = new SchedulerDataStorage();
            // This overload takes a bare DateTime instead of tap arguments.
            var page = (AppointmentEditPage)Host.Show(storage.CreateAppointmentPageOnTap(Monday));
            var viewModel = (AppointmentEditViewModel)page.BindingContext;
            Host.Answer("5 minutes before start");
            // The row reads Add a reminder while there are none and Add another reminder once one
            // exists.
            Host.Tap(Host.RowWithText(page, "Add a reminder"));
            Host.Answer("5 minutes before start");
            Host.Tap(Host.RowWithText(page, "Add another reminder"));

            // Picking the same preset twice keeps a single 5-minute reminder, and it is flagged
            // IsFirst.
            Assert.Equal(new[] { TimeSpan.FromMinutes(5) }, viewModel.Reminders.Select(r => r.TimeBeforeStart));
            Assert.True(viewModel.Reminders[0].IsFirst);
        }

        /// <summary>
        /// 90 minutes is no whole number of hours, so it stays 90 minutes; 20160 minutes is 14
        /// days, which is exactly 2 weeks.
        /// </summary>
        [Theory]
        [InlineData(90, 90, "minutes")]
        [InlineData(60 * 24 * 14, 2, "weeks")]
        public void CustomReminderStartsInLargestWholeUnit(int minutes, int number, string unit) {
            var viewModel = new ReminderEditViewModel(TimeSpan.FromMinutes(minutes), null);
            Assert.Equal((number, unit), (viewModel.UnitNumber, viewModel.SelectedBuilder.ActualDisplayName));
            // The chosen unit and number must still give back the exact span passed in.
            Assert.Equal(TimeSpan.FromMinutes(minutes), viewModel.TimeBeforeStart);
        }
    }
}

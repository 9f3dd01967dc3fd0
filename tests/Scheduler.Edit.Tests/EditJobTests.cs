// One test per job of the appointment edit pages, driven as a user drives them: tap, type, pick in
// the dialogs (answered through the host stand-in), press the toolbar buttons.
using System;
using System.Linq;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Scheduler;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Xunit;

namespace Scheduler.Edit.Tests {
    public class EditJobTests {
        /// <summary>
        /// A Monday at 9:00; the day-of-month numbers asserted below (2, 3, 4) are that Monday,
        /// Tuesday and Wednesday.
        /// </summary>
        static readonly DateTime Monday = new DateTime(2026, 3, 2, 9, 0, 0);

        /// <summary>
        /// The setup callback runs before the item is added, so a pattern's type and rule are
        /// already in place when the storage receives it.
        /// </summary>
        static AppointmentItem Add(SchedulerDataStorage storage, string subject, DateTime start, TimeSpan duration, Action<AppointmentItem> setup = null) {
            var item = storage.CreateAppointmentItem();
            item.Subject = subject;
            item.Start = start;
            item.End = start + duration;
            setup?.Invoke(item);
            storage.AppointmentItems.Add(item);
            return item;
        }
        /// <summary>
        /// Simulates a tap on the empty, not all-day, one-hour cell from Monday 9:00; a cell tap
        /// yields the edit page itself, so the cast holds.
        /// </summary>
        static AppointmentEditPage OpenNew(SchedulerDataStorage storage) {
            var page = storage.CreateAppointmentPageOnTap(Host.TapCell(Monday, Monday.AddHours(1), false));
            return (AppointmentEditPage)Host.Show(page);
        }
        static AppointmentEditViewModel Model(Page page) => (AppointmentEditViewModel)page.BindingContext;
        /// <summary>
        /// Seven days from Monday midnight; tests use it to pick out the occurrences of the first
        /// week.
        /// </summary>
        static DateTimeRange Week => new DateTimeRange(Monday.Date, Monday.Date.AddDays(7));

        [Fact]
        public void CreateAppointmentFromEmptyCell() {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var page = OpenNew(storage);
            Host.Do(() => page.FindByName<TextEdit>("eventNameEntry").Text = "Standup");
            // The new-appointment edit page has a single toolbar button, and pressing it saves
            // into the storage.
            Host.Press(page.ToolbarItems.Single());

            var saved = storage.AppointmentItems.Single();
            // Start and end come from the tapped cell, because only the subject was typed.
            Assert.Equal(("Standup", Monday, Monday.AddHours(1), false), (saved.Subject, saved.Start, saved.End, saved.AllDay));
        }

        [Fact]
        public void EditAppointmentAndSaveIntoStorage() {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var item = Add(storage, "Review", Monday, TimeSpan.FromHours(1));
            // Tapping an appointment opens a detail page first; its first toolbar button pushes
            // the edit page, which is then read from Host.Top.
            var detail = Host.Show(storage.CreateAppointmentPageOnTap(Host.TapAppointment(item)));
            Host.Press(detail.ToolbarItems[0]);
            var page = (AppointmentEditPage)Host.Top;
            // Picks a zone different from the storage's, so the saved TimeZoneId visibly changes;
            // the null-conditional covers a storage with no time zone set.
            var zone = TimeZoneEngine.TimeZones.Values.First(z => z.Info.Id != storage.TimeZone?.Id);
            Host.Do(() => {
                page.FindByName<TextEdit>("eventNameEntry").Text = "Design review";
                // Find returns the last matching editor in the tree, which here sets the end time
                // and date: Tuesday 15:00.
                Host.Find<TimeEdit>(page).TimeSpan = new TimeSpan(15, 0, 0);
                Host.Find<DateEdit>(page).Date = Monday.Date.AddDays(1);
            });
            // Dialog answers are queued before the tap that opens the dialog and are taken in
            // order.
            Host.Answer("Busy");
            Host.Tap(Host.RowWithText(page, "Status"));
            Host.Answer(zone.DisplayName);
            // The time zone row is the visible grid that shows the model's current zone name, and
            // tapping it uses the queued zone answer.
            Host.Tap(Host.Find<Grid>(page, g => g.IsVisible && ((IVisualTreeElement)g).GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == Model(page).TimeZone.DisplayName)));
            Host.Press(page.ToolbarItems.Single());

            Assert.Equal("Design review", item.Subject);
            Assert.Equal(Monday.Date.AddDays(1).AddHours(15), item.End);
            Assert.Equal("Busy", storage.GetStatusItemById(item.StatusId).Caption);
            Assert.Equal(zone.Info.Id, item.TimeZoneId);
            // A two-day query returns this same instance, so the edits went into the stored item
            // itself.
            Assert.Same(item, storage.GetAppointments(new DateTimeRange(Monday, Monday.AddDays(2))).Single());
        }

        [Fact]
        public void AllDayTapMakesWholeDayAppointment() {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var page = OpenNew(storage);
            Host.Tap(Host.RowWithText(page, "All day"));
            Host.Press(page.ToolbarItems.Single());

            var saved = storage.AppointmentItems.Single();
            // Switching on All day widens the 9:00–10:00 cell to the whole day, midnight to
            // midnight.
            Assert.Equal((true, Monday.Date, Monday.Date.AddDays(1)), (saved.AllDay, saved.Start, saved.End));
        }

        /// <summary>
        /// Each kind ends after three occurrences. Daily every day gives Mon, Tue, Wed (2, 3, 4).
        /// Weekly adds Wednesday to Monday (2, 4). Monthly and yearly place only the first
        /// occurrence in the first week.
        /// </summary>
        [Theory]
        [InlineData("Daily", new[] { 2, 3, 4 })]
        [InlineData("Weekly", new[] { 2, 4 })]
        [InlineData("Monthly", new[] { 2 })]
        [InlineData("Yearly", new[] { 2 })]
        public void SetRecurrenceAndSeeOccurrences(string kind, int[] daysInFirstWeek) {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var page = OpenNew(storage);
            Host.Tap(Host.RowWithText(page, "Repeat"));
            var editor = Host.Top;
            Assert.IsType<RecurrenceEditPage>(editor);
            Host.Tap(Host.RowWithText(editor, kind));
            if(kind == "Daily")
                Host.Do(() => Host.Find<DayRadioGroup>(editor).FindByName<TextEdit>("everyDayPicker").Text = "1");
            if(kind == "Weekly")
                Host.Tap(Host.Find<CheckableItem>(Host.Find<WeekRadioGroup>(editor), x => x.Text == DateTime.Today.AddDays(DayOfWeek.Wednesday - DateTime.Today.DayOfWeek).ToString("ddd").ToUpper()));
            var ending = Host.Find<CommonRadioGroup>(editor);
            // Selects the ending option that holds a text field, which is the end-after-a-count
            // choice; the 3 typed next is that count.
            Host.Tap(Host.Find<RepeatItemContainer>(ending, c => ((IVisualTreeElement)c).GetVisualTreeDescendants().OfType<TextEdit>().Any()));
            Host.Do(() => Host.Find<TextEdit>(ending).Text = "3");
            // Popping the recurrence editor returns to the edit page with the chosen rule before
            // saving.
            Host.Do(() => editor.Navigation.PopAsync());
            Host.Press(page.ToolbarItems.Single());

            var pattern = storage.AppointmentItems.Single();
            Assert.Equal(AppointmentType.Pattern, pattern.Type);
            // Three years is wide enough to hold three yearly occurrences, so every kind yields
            // exactly 3.
            var all = storage.GetOccurrencesAndExceptions(pattern, new DateTimeRange(Monday.Date, Monday.Date.AddYears(3))).ToList();
            Assert.Equal(3, all.Count);
            Assert.Equal(daysInFirstWeek, all.Where(a => Week.Contains(a.Start)).Select(a => a.Start.Day).ToArray());
        }

        [Fact]
        public void AddAndRemoveReminder() {
            Host.Start();
            var storage = new SchedulerDataStorage();
            // Starts with one 5-minute reminder, which the test removes later.
            var item = Add(storage, "Call", Monday, TimeSpan.FromHours(1), a => a.Reminders.Add(TimeSpan.FromMinutes(5)));
            var page = (AppointmentEditPage)Host.Show(new AppointmentEditPage(item, storage));
            var addRow = Host.RowWithText(page, "Add another reminder");
            Host.Answer("15 minutes before start");
            Host.Tap(addRow);
            // The second pick, Custom..., opens the reminder editor page instead of adding a
            // preset.
            Host.Answer("Custom...");
            Host.Tap(addRow);
            var reminderPage = (ReminderEditPage)Host.Top;
            Host.Do(() => Host.Find<TextEdit>(reminderPage).Text = "2");
            var list = Host.Find<DXCollectionView>(reminderPage);
            // Builds the row for the second unit builder from its template and taps its tappable
            // grid to choose hours, making the custom reminder 2 hours.
            var hours = Host.Row(list, ((ReminderEditViewModel)reminderPage.BindingContext).TimeSpanBuilders[1]);
            Host.Tap(Host.Find<Grid>(hours, g => g.GestureRecognizers.Any()));
            Host.Press(reminderPage.ToolbarItems.Single());
            var reminders = Host.Find<DXCollectionView>(page);
            var first = Model(page).Reminders.First();
            // Tapping the tappable stack in the first reminder's row removes the original 5-minute
            // reminder.
            Host.Tap(Host.Find<StackLayout>(Host.Row(reminders, first), s => s.GestureRecognizers.Any()));
            Host.Press(page.ToolbarItems.Single());

            Assert.Equal(new[] { TimeSpan.FromMinutes(15), TimeSpan.FromHours(2) }, item.Reminders.ToArray());
        }

        /// <summary>
        /// Answering only-this deletes Tuesday, leaving Monday and Wednesday; the storage keeps the
        /// pattern, the changed Monday and the deleted Tuesday (3). Deleting the series removes
        /// everything (0).
        /// </summary>
        [Theory]
        [InlineData("Delete this appointment only", 2, 3)]
        [InlineData("Delete all appointments in the series", 0, 0)]
        public void DeleteOccurrenceOrSeries(string answer, int left, int stored) {
            Host.Start();
            var storage = new SchedulerDataStorage();
            // A daily pattern limited to three occurrences: Monday to Wednesday.
            Add(storage, "Gym", Monday, TimeSpan.FromHours(1), a => {
                a.Type = AppointmentType.Pattern;
                a.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                a.RecurrenceInfo.OccurrenceCount = 3;
            });
            // Renaming Monday's occurrence makes it an exception stored beside the pattern.
            storage.GetAppointments(Week).Single(a => a.Start.Day == 2).Subject = "Swim";
            var occurrence = storage.GetAppointments(Week).Single(a => a.Start.Day == 3);
            var detail = Host.Show(storage.CreateAppointmentPageOnTap(Host.TapAppointment(occurrence)));
            Host.Answer(answer);
            // The detail page's second toolbar button deletes, and the queued answer picks the
            // scope.
            Host.Press(detail.ToolbarItems[1]);

            Assert.Equal(left, storage.GetAppointments(Week).Count(a => a.Type != AppointmentType.DeletedOccurrence));
            // Tuesday may remain only as a DeletedOccurrence marker.
            Assert.DoesNotContain(storage.GetAppointments(Week), a => a.Start.Day == 3 && a.Type != AppointmentType.DeletedOccurrence);
            // The series goes with its exceptions.
            Assert.Equal(stored, storage.AppointmentItems.Count);
        }

        [Fact]
        public void PickLabelColour() {
            Host.Start();
            var storage = new SchedulerDataStorage();
            var page = OpenNew(storage);
            Host.Tap(Host.RowWithText(page, "Label"));
            var colours = (ColorItemSelectPage)Host.Top;
            var business = ((ColorItemSelectViewModel)colours.BindingContext).Labels.Single(x => x.Caption == "Business");
            // Tapping the Business row picks its label; the saved item must carry that caption and
            // colour.
            Host.Tap(Host.Row(Host.Find<DXCollectionView>(colours), business));
            Host.Press(page.ToolbarItems.Single());

            var label = storage.GetLabelItemById(storage.AppointmentItems.Single().LabelId);
            Assert.Equal(("Business", business.Color), (label.Caption, label.Color));
        }
    }
}

using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
    public partial class AppointmentEditPage : ContentPage, IDialogService {
        /// <summary>
        /// The save icon file name is SaveIconName + theme postfix + FileResolution: with themeable
        /// icons on a dark theme it is "dxsch_check_dark.png", and without themeable icons it is
        /// "dxsch_check.png".
        /// </summary>
        const string SaveIconName = "dxsch_check";
        const string LightThemePostfix = "_light";
        const string DarkThemePostfix = "_dark";
        const string FileResolution = ".png";

        readonly SchedulerDataStorage storage;
        readonly bool useThemeableToolbarIcons;
        /// <summary>
        /// The dialog controller whose close the page is waiting for; OnDialogClosed acts only on
        /// this instance and then clears it.
        /// </summary>
        CollectionDialogControllerBase dialog;

        /// <summary>
        /// A page for a new appointment in the given slot.
        /// </summary>
        public AppointmentEditPage(DateTime start, DateTime end, bool allDay, SchedulerDataStorage storage, bool useThemeableToolbarIcons = false)
            : this(new AppointmentEditViewModel(start, end, allDay, storage), storage, useThemeableToolbarIcons) {
        }
        /// <summary>
        /// A page that edits an existing appointment, occurrence or series.
        /// </summary>
        public AppointmentEditPage(AppointmentItem appointment, SchedulerDataStorage storage, bool useThemeableToolbarIcons = false)
            : this(new AppointmentEditViewModel(appointment, storage), storage, useThemeableToolbarIcons) {
        }
        /// <summary>
        /// Both public constructors lead here; InitializeComponent must run first so that the named
        /// elements (root, saveToolbarItem) exist before they are used below.
        /// </summary>
        AppointmentEditPage(AppointmentEditViewModel viewModel, SchedulerDataStorage storage, bool useThemeableToolbarIcons) {
            InitializeComponent();
            this.storage = storage;
            this.useThemeableToolbarIcons = useThemeableToolbarIcons;
            editViewModel = viewModel;
            items = TimeIntervalItem.CreateDefaultItems();
            // The XAML leaves the reminder row template empty; LoadReminderItem builds each row.
            root.Children.OfType<DevExpress.Maui.CollectionView.DXCollectionView>().First().ItemTemplate = new DataTemplate(LoadReminderItem);
            BindingContext = viewModel;
            // The view model raises these requests and the page answers them with dialogs and
            // navigation.
            viewModel.ShowAlertRequested += OnShowAlertRequested;
            viewModel.ShowStatusRequested += OnShowStatusRequested;
            viewModel.ShowServiceResponseRequested += OnShowServiceResponseRequested;
            viewModel.OpenRecurrenceRequested += OnOpenRecurrenceRequested;
            viewModel.CloseRequested += OnCloseRequested;
            // Runs after useThemeableToolbarIcons is assigned, because it reads that field to
            // choose the icon file.
            UpdateToolbarItems();
        }

        /// <summary>
        /// Implements IDialogService by passing the call to the page's own DisplayAlert.
        /// </summary>
        public Task<bool> DisplayAlertMessage(string title, string message, string accept, string cancel) {
            return DisplayAlert(title, message, accept, cancel);
        }
        public Task<string> DisplaySelectItemDialog(string title, string cancel, params string[] options) {
            // The null destruction argument shows the sheet without a destructive button.
            return DisplayActionSheet(title, cancel, null, options);
        }

        /// <summary>
        /// Applies the answer of the dialog that closed: a chosen lead time becomes a reminder (the
        /// custom choice opens the reminder editor), and the occurrence/series choice saves the
        /// edits into the occurrence or its series and closes the page.
        /// </summary>
        async void OnDialogClosed(object sender, EventArgs e) {
            // Close events from any other or earlier dialog are ignored.
            if(sender != dialog)
                return;
            // Cleared before any await, so a repeated close of the same dialog fails the check
            // above and is not applied twice.
            dialog = null;
            switch(sender) {
                // If the alert closes with nothing selected, no reminder is added.
                case AlertCollectionDialogController alert when alert.SelectedItem != null:
                    if(!alert.SelectedItem.IsCustom)
                        editViewModel.AddReminder(alert.SelectedItem.TimeBeforeStart);
                    else
                        await Navigation.PushAsync(new ReminderEditPage(new ReminderEditViewModel(alert.CustomTimeBeforeStart, editViewModel.AddReminder), useThemeableToolbarIcons));
                    break;
                case OccurrenceSeriesCollectionDialogController occurrenceSeries:
                    // None leaves the edits unsaved and keeps this page open.
                    if(occurrenceSeries.Choice == OccurrenceSeriesChoice.None)
                        break;
                    if(occurrenceSeries.Choice == OccurrenceSeriesChoice.Occurrence)
                        editViewModel.SaveOccurrence();
                    else
                        editViewModel.SaveSeries();
                    // The page closes only after the occurrence or series has been saved.
                    await Navigation.PopAsyncDX(true);
                    break;
            }
        }
        async void OnSaveTapped(object sender, EventArgs e) {
            // The page stays open when Save returns false.
            if(editViewModel.Save())
                await Navigation.PopAsyncDX(true);
        }
        void OnCaptionTapped(object sender, TappedEventArgs e) {
            eventNameEntry.Focus();
        }
        async void OnLabelTapped(object sender, TappedEventArgs e) {
            // The selection page receives the label list, the current label and a setter, and
            // writes the chosen label back into the view model.
            var viewModel = new ColorItemSelectViewModel(editViewModel.Labels, editViewModel.Label, label => editViewModel.Label = label);
            await Navigation.PushAsync(new ColorItemSelectPage(viewModel));
        }
        void OnStatusTapped(object sender, TappedEventArgs e) {
            editViewModel.RequestStatus();
        }
        void OnAllDayTapped(object sender, TappedEventArgs e) {
            editViewModel.AllDay = !editViewModel.AllDay;
        }
        async void OnTimeZoneTapped(object sender, TappedEventArgs e) {
            var zones = TimeZoneEngine.TimeZones.Values.ToList();
            // The time zones are offered by display name only, so the answer is matched back to a
            // zone below.
            string choice = await DisplaySelectItemDialog(SchedulerLocalizer.GetString(SchedulerStringId.TimeZoneSelectPage_SearchBarPlaceholderText),
                SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEdit_CancelAction), zones.Select(x => x.DisplayName).ToArray());
            // If several zones share a display name, the first match wins; a cancel answer that
            // matches no name changes nothing.
            var zone = zones.FirstOrDefault(x => x.DisplayName == choice);
            if(zone != null)
                editViewModel.TimeZone = zone.Info;
        }
        void OnAddReminderTapped(object sender, TappedEventArgs e) {
            editViewModel.RequestReminder();
        }
        void OnRepeatTapped(object sender, TappedEventArgs e) {
            // Repeat and recurrence taps share one handler.
            OnRecurrenceTapped(sender, e);
        }
        async void OnOpenRecurrenceRequested(object sender, EventArgs e) {
            // The recurrence page edits this same view model instance, so its changes appear here
            // without being copied back.
            await Navigation.PushAsync(new RecurrenceEditPage(editViewModel));
        }
        async void OnCloseRequested(object sender, EventArgs e) {
            // Closes the page without calling Save.
            await Navigation.PopAsyncDX(true);
        }
        void UpdateToolbarItems() {
            var postfix = string.Empty;
            // If Application.Current is null, the comparison is false and the light postfix is
            // used.
            if(useThemeableToolbarIcons)
                postfix = Microsoft.Maui.Controls.Application.Current?.RequestedTheme == AppTheme.Dark ? DarkThemePostfix : LightThemePostfix;
            saveToolbarItem.IconImageSource = new FileImageSource() { File = SaveIconName + postfix + FileResolution };
        }
    }
}

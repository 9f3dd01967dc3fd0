/*
 * Handles the user's actions on an appointment edit page and builds its reminder rows in code.
 * Close, recurrence and resources taps run commands on the view model bound to the page, while
 * removing a reminder changes the Reminders list of the stored editViewModel field. Alert, series
 * and status requests are shown one at a time: each creates a dialog controller on the main thread
 * and replaces the previous one in dialog. Reminder rows bind to IsFirst and TimeBeforeStartText,
 * and their styles and converters are looked up first in page resources, then in application
 * resources.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace DevExpress.Maui.Scheduler {
    public partial class AppointmentEditPage : ContentPage, IDialogService {
        /// <summary>
        /// Reminder removal uses this field, not the current BindingContext, so the two can point
        /// at different view models.
        /// </summary>
        readonly AppointmentEditViewModel editViewModel;
        void OnCloseButtonClicked(object sender, EventArgs e) {
            // The type check makes the handler do nothing when the page is bound to another type,
            // and the null-conditional call skips a command that is not set.
            if(BindingContext is AppointmentEditViewModel vm)
                vm.CloseCommand?.Execute(null);
        }
        void OnRemoveReminderTapped(object sender, TappedEventArgs e) {
            // The tapped view takes its binding context from its reminder row, so that context is
            // the reminder to remove; any other sender or context is ignored.
            if(sender is not BindableObject bindableObject || bindableObject.BindingContext is not AppointmentEditViewReminderViewModel reminder)
                return;
            editViewModel.Reminders.Remove(reminder);
        }
        void OnRecurrenceTapped(object sender, TappedEventArgs e) {
            if(BindingContext is AppointmentEditViewModel vm)
                vm.OpenRecurrenceCommand?.Execute(null);
        }
        void OnResourcesListClick(object sender, TappedEventArgs e) {
            if(BindingContext is AppointmentEditViewModel vm)
                vm.OpenResourcesCommand?.Execute(null);
        }
        internal void OnShowAlertRequested(object sender, ShowAlertEventArgs e) {
            // The dialog work always runs on the UI thread, whichever thread raised the event, and
            // any open dialog is disposed first so dialog holds only the newest controller.
            MainThread.BeginInvokeOnMainThread(() => {
                dialog?.OnDispose();
                // This alert is built from the items field and a five-minute span; nothing is read
                // from e.
                dialog = new AlertCollectionDialogController(this, TimeSpan.FromMinutes(5), items);
                dialog.OnDialogClosed += OnDialogClosed;
                dialog.OnShow();
            });
        }
        internal void OnShowServiceResponseRequested(object sender, BaseRecurrenceServerConfirmife e) {
            MainThread.BeginInvokeOnMainThread(() => {
                dialog?.OnDispose();
                // The controller is given e.IsRemove and e.Occurence from the request.
                dialog = new OccurrenceSeriesCollectionDialogController(this, e.IsRemove, e.Occurence);
                dialog.OnDialogClosed += OnDialogClosed;
                dialog.OnShow();
            });
        }
        internal void OnShowStatusRequested(object sender, ShowStatusEventArgs e) {
            MainThread.BeginInvokeOnMainThread(() => {
                dialog?.OnDispose();
                // The controller is given the current appointment view model and the time before
                // start.
                dialog = new StatusCollectionDialogController(this, e.CurrentApointmentViewModel, e.TimeBeforeStart);
                dialog.OnDialogClosed += OnDialogClosed;
                dialog.OnShow();
            });
        }
        /// <summary>
        /// A row has three columns (Auto, Star, Auto), so the icon and the remove button keep their
        /// natural width and the time label fills the rest.
        /// </summary>
        object LoadReminderItem() {
            var grid = new Grid {
                Margin = new Thickness(0d, 10d, 0d, 0d),
                ColumnDefinitions = {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                }
            };
            grid.SetDynamicResource(VisualElement.StyleProperty, "FormItemStyle");

            var reminderIcon = new DXImage {
                Source = ImageSource.FromFile("dxsch_notification.png"),
                Style = FindResource("FormItemIcon") as Style
            };
            Grid.SetColumn(reminderIcon, 0);
            // The icon shows only when IsFirst is true, and the label's margin is chosen from the
            // same flag.
            reminderIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFirst"));
            grid.Children.Add(reminderIcon);

            var timeLabel = new Label();
            timeLabel.SetBinding(Label.TextProperty, new Binding("TimeBeforeStartText"));
            Grid.SetColumn(timeLabel, 1);
            timeLabel.Style = FindResource("FormItemPrimaryContent-Label") as Style;
            // If the converter key is missing, FindResource returns null and the binding is
            // applied with no converter.
            timeLabel.SetBinding(View.MarginProperty, new Binding("IsFirst", converter: FindResource("ReminderLabelMarginSelector") as IValueConverter));
            grid.Children.Add(timeLabel);

            var removeButton = new StackLayout {
                Margin = new Thickness(0d)
            };
            Grid.SetColumn(removeButton, 2);
            // The tap is attached to the StackLayout, not the icon, so the icon's 24 and 12
            // margins are part of the area that can be tapped.
            var removeTap = new TapGestureRecognizer();
            removeTap.Tapped += OnRemoveReminderTapped;
            removeButton.GestureRecognizers.Add(removeTap);

            var closeIcon = new DXImage {
                Source = ImageSource.FromFile("dxsch_close.png"),
                Margin = new Thickness(24d, 12d),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            var tintColor = new ThemeColorExtension { Key = ThemeColor.OnSurfaceVariant };
            // The theme color extension is evaluated in code, so this provider supplies the target
            // object and property that XAML would normally give it.
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(closeIcon, DXImage.TintColorProperty));
            closeIcon.SetValue(DXImage.TintColorProperty, ((IMarkupExtension<object>)tintColor).ProvideValue(serviceProvider));
            removeButton.Children.Add(closeIcon);
            grid.Children.Add(removeButton);
            return grid;
        }
        /// <summary>
        /// Page resources take priority over application resources; null comes back when neither
        /// holds the key or when there is no current application.
        /// </summary>
        object? FindResource(string key) {
            if(Resources.TryGetValue(key, out object value))
                return value;
            if(Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
        /// <summary>
        /// Passed to every alert dialog controller as its list of items.
        /// </summary>
        List<TimeIntervalItem> items = null!;
    }
}

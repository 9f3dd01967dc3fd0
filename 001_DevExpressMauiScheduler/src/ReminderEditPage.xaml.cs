/*
 * Edits a reminder's time span on a page bound to the given view model. Tapping a row makes its
 * TimeSpanBuilder the selected one, and the button click pops the page. iOS safe-area insets are
 * applied when the page appears and again on each size change while it is shown. The save toolbar
 * icon's file name gets a theme suffix when themeable icons are requested.
 */
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace DevExpress.Maui.Scheduler {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReminderEditPage : ContentPage {
        const string SaveIconName = "dxsch_check";
        const string LightThemePostfix = "_light";
        const string DarkThemePostfix = "_dark";
        const string FileResolution = ".png";

        readonly ReminderEditViewModel viewModel;
        readonly bool useThemeableToolbarIcons;

        public ReminderEditPage(ReminderEditViewModel viewModel, bool useThemeableToolbarIcons) {
            InitializeComponent();
            this.viewModel = viewModel;
            BindingContext = viewModel;
            this.useThemeableToolbarIcons = useThemeableToolbarIcons;
            // Runs only once here, so the icon follows the theme active at construction, not later
            // theme changes.
            UpdateToolbarItems();
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            ApplySafeInsets();
            // Subscribing here and unsubscribing in OnDisappearing limits resize handling to while
            // the page is visible and prevents duplicate handlers on repeated appearances.
            SizeChanged += OnSizeChanged;
        }
        protected override void OnDisappearing() {
            base.OnDisappearing();
            SizeChanged -= OnSizeChanged;
        }
        void OnSizeChanged(object sender, EventArgs e) {
            ApplySafeInsets();
        }
        void OnBuilderTapped(object sender, EventArgs e) {
            // Taps from a sender that is not a View, or whose binding context is not a
            // TimeSpanBuilder, are ignored.
            if (sender is not View view) {
                return;
            }
            if (view.BindingContext is not TimeSpanBuilder builder) {
                return;
            }
            viewModel.SelectedBuilder = builder;
        }
        async void Handle_Clicked(object sender, EventArgs e) {
            await Navigation.PopAsyncDX(true);
        }
        void ApplySafeInsets() {
            // Left and right insets go into the recreated item styles; top and bottom become the
            // root margin.
            var thickness = On<iOS>().SafeAreaInsets();
            this.RecreateStyleWithHorizontalInsets("TimeUnitItemStyle", "TimeUnitItemStyleBase", typeof(Grid), thickness);
            this.RecreateStyleWithHorizontalInsets("UnitNumberWrapperStyle", "UnitNumberWrapperStyleBase", typeof(DevExpress.Maui.Core.DXBorder), thickness);
            root.Margin = new Thickness(0, thickness.Top, 0, thickness.Bottom);
        }
        void UpdateToolbarItems() {
            var postfix = string.Empty;
            if (useThemeableToolbarIcons) {
                // For example, the light theme yields "dxsch_check_light.png" and any other theme
                // "dxsch_check_dark.png".
                postfix = Microsoft.Maui.Controls.Application.Current!.RequestedTheme == AppTheme.Light ? LightThemePostfix : DarkThemePostfix;
            }
            saveToolbarItem.IconImageSource = new FileImageSource() { File = SaveIconName + postfix + FileResolution };
        }
    }
}

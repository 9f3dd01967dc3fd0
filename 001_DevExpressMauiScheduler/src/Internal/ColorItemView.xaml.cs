/*
 * Computes a read-only caption color for the view: ActualCaptionTextColor is AccentColor while
 * IsSelected is true and CaptionTextColor otherwise. Each of the three input bindable properties
 * has a change callback that recomputes this value, so it follows whichever input changed last.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public partial class ColorItemView: ContentView {
        public const string ActualCaptionTextColorPropertyName = "ActualCaptionTextColor";
        public const string CaptionTextColorPropertyName = "CaptionTextColor";
        public const string AccentColorPropertyName = "AccentColor";
        public const string IsSelectedPropertyName = "IsSelected";

        /// <summary>
        /// There is no change callback and the setter is private, so only
        /// UpdateActualCaptionTextColor writes this value. Its default is null, and it stays null
        /// until one of the three inputs changes.
        /// </summary>
        public static readonly BindableProperty ActualCaptionTextColorProperty = BindableProperty.Create(ActualCaptionTextColorPropertyName, typeof(Color), typeof(ColorItemView), null, BindingMode.OneWay, null, null);
        public static readonly BindableProperty CaptionTextColorProperty = BindableProperty.Create(CaptionTextColorPropertyName, typeof(Color), typeof(ColorItemView), null, BindingMode.OneWay, propertyChanged: OnCaptionTextColorPropertyChanged);
        public static readonly BindableProperty AccentColorProperty = BindableProperty.Create(AccentColorPropertyName, typeof(Color), typeof(ColorItemView), null, BindingMode.OneWay, propertyChanged: OnAccentColorPropertyChanged);
        /// <summary>
        /// The default is false, so an item that is never selected shows CaptionTextColor.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(IsSelectedPropertyName, typeof(bool), typeof(ColorItemView), false, BindingMode.OneWay, propertyChanged: OnIsSelectedPropertyChanged);
        public Color ActualCaptionTextColor {
            get { return (Color)GetValue(ActualCaptionTextColorProperty); }
            private set { SetValue(ActualCaptionTextColorProperty, value); }
        }
        public Color CaptionTextColor {
            get { return (Color)GetValue(CaptionTextColorProperty); }
            set { SetValue(CaptionTextColorProperty, value); }
        }
        public Color AccentColor {
            get { return (Color)GetValue(AccentColorProperty); }
            set { SetValue(AccentColorProperty, value); }
        }
        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public ColorItemView() {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the current values rather than the callback arguments. For example, if IsSelected
        /// is true and AccentColor is still null, the result is null. Once AccentColor is set, its
        /// callback runs this again and the accent is applied.
        /// </summary>
        void UpdateActualCaptionTextColor() {
            ActualCaptionTextColor = IsSelected ? AccentColor : CaptionTextColor;
        }
        /// <summary>
        /// The old and new values are ignored because the recompute reads all inputs from the view
        /// itself.
        /// </summary>
        static void OnCaptionTextColorPropertyChanged(BindableObject bindable, object? oldValue, object? newValue) {
            if (bindable is ColorItemView view) view.UpdateActualCaptionTextColor();
        }
        static void OnAccentColorPropertyChanged(BindableObject bindable, object? oldValue, object? newValue) {
            if (bindable is ColorItemView view) view.UpdateActualCaptionTextColor();
        }
        static void OnIsSelectedPropertyChanged(BindableObject bindable, object? oldValue, object? newValue) {
            if (bindable is ColorItemView view) view.UpdateActualCaptionTextColor();
        }
    }
}

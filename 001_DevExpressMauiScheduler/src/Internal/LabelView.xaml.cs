/*
 * Keeps a derived caption color for a label view in step with three bindable inputs: the plain
 * caption color, an accent color and a selection flag. Each input property has a change callback
 * that calls one shared method, which writes ActualCaptionTextColor through its private setter.
 * The derived value is recomputed from the current values of all three inputs each time, so the
 * order in which callers set them does not change the final result.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public partial class LabelView {
        public const string ActualCaptionTextColorPropertyName = nameof(ActualCaptionTextColor);
        public const string CaptionTextColorPropertyName = nameof(CaptionTextColor);
        public const string AccentColorPropertyName = nameof(AccentColor);
        public const string IsSelectedPropertyName = nameof(IsSelected);

        /// <summary>
        /// Output property: it is written only by UpdateActualCaptionTextColor, which other code in
        /// this class reaches only through the change callbacks below, so it is meant to be bound
        /// from rather than set.
        /// </summary>
        public static readonly BindableProperty ActualCaptionTextColorProperty = BindableProperty.Create(ActualCaptionTextColorPropertyName, typeof(Color), typeof(LabelView), default(Color), BindingMode.OneWay);
        /// <summary>
        /// Changing this input recomputes the derived color through its callback.
        /// </summary>
        public static readonly BindableProperty CaptionTextColorProperty = BindableProperty.Create(CaptionTextColorPropertyName, typeof(Color), typeof(LabelView), default(Color), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnCaptionTextColorPropertyChanged);
        public static readonly BindableProperty AccentColorProperty = BindableProperty.Create(AccentColorPropertyName, typeof(Color), typeof(LabelView), default(Color), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnAccentColorPropertyChanged);
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(IsSelectedPropertyName, typeof(bool), typeof(LabelView), false, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnIsSelectedPropertyChanged);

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

        public LabelView() {
            // Nothing computes ActualCaptionTextColor here, so it keeps its default until one of
            // the three inputs changes.
            InitializeComponent();
        }
        void UpdateActualCaptionTextColor() {
            // With IsSelected true the accent color is shown; otherwise it is the caption color,
            // for example selected with a blue accent gives blue, and deselecting restores the
            // caption color.
            ActualCaptionTextColor = IsSelected ? AccentColor : CaptionTextColor;
        }

        static void OnCaptionTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            LabelView labelView = bindable as LabelView;
            // Guards the cast so a non-LabelView bindable is ignored rather than dereferenced.
            if(labelView is null)
                return;
            labelView.UpdateActualCaptionTextColor();
        }
        static void OnAccentColorPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            LabelView labelView = bindable as LabelView;
            if(labelView is null)
                return;
            labelView.UpdateActualCaptionTextColor();
        }
        static void OnIsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            LabelView labelView = bindable as LabelView;
            if(labelView is null)
                return;
            labelView.UpdateActualCaptionTextColor();
        }
    }
}

// Stands in for the vendor's Core assembly: its content presenter, buttons, expander, border and image views,
// built on MAUI's Layout, Border and Image.
using System;
using System.Windows.Input;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core {
    /// <summary>
    /// Shows Content (a view, an item through ContentTemplate/ContentTemplateSelector, or text) inside Padding,
    /// aligned by Horizontal/VerticalContentAlignment, with theme-driven defaults in its Appearance.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class DXContentPresenter : DXViewBase, IView {
        public static readonly BindableProperty ContentProperty;
        public static readonly BindableProperty ContentTemplateProperty;
        public static readonly BindableProperty ContentTemplateSelectorProperty;
        public static readonly BindableProperty TextColorProperty;
        public static readonly BindableProperty FontSizeProperty;
        public static readonly BindableProperty FontAttributesProperty;
        public static readonly BindableProperty FontFamilyProperty;
        public static readonly BindableProperty TextVerticalAlignmentProperty;
        public static readonly BindableProperty TextHorizontalAlignmentProperty;
        public static readonly BindableProperty HorizontalContentAlignmentProperty;
        public static readonly BindableProperty VerticalContentAlignmentProperty;
        public static readonly BindableProperty BorderColorProperty;

        static DXContentPresenter() {
            var r = new BPRegistrar<DXContentPresenter>();
            ContentProperty = r.Create<object>(nameof(Content), null, (x, ov, nv) => x.OnContentPropertyChanged());
            ContentTemplateProperty = r.Create<DataTemplate>(nameof(ContentTemplate), null, (x, ov, nv) => x.OnContentPropertyChanged());
            ContentTemplateSelectorProperty = r.Create<DataTemplateSelector>(nameof(ContentTemplateSelector), null, (x, ov, nv) => x.OnContentPropertyChanged());
            TextColorProperty = r.Create<Color>(nameof(TextColor), null, (x, ov, nv) => x.OnLookChanged());
            FontSizeProperty = r.Create(nameof(FontSize), -1.0, (x, ov, nv) => x.OnLookChanged());
            FontAttributesProperty = r.Create(nameof(FontAttributes), FontAttributes.None, (x, ov, nv) => x.OnLookChanged());
            FontFamilyProperty = r.Create<string>(nameof(FontFamily), null, (x, ov, nv) => x.OnLookChanged());
            TextVerticalAlignmentProperty = r.Create(nameof(TextVerticalAlignment), TextAlignment.Start, (x, ov, nv) => x.OnLookChanged());
            TextHorizontalAlignmentProperty = r.Create(nameof(TextHorizontalAlignment), TextAlignment.Start, (x, ov, nv) => x.OnLookChanged());
            HorizontalContentAlignmentProperty = r.Create<LayoutAlignment?>(nameof(HorizontalContentAlignment), null, (x, ov, nv) => x.InvalidateMeasure());
            VerticalContentAlignmentProperty = r.Create<LayoutAlignment?>(nameof(VerticalContentAlignment), null, (x, ov, nv) => x.InvalidateMeasure());
            BorderColorProperty = r.Create<Color>(nameof(BorderColor), null, (x, ov, nv) => x.OnLookChanged());
        }

        DXContentConnector contentConnector;
        DXCoreBackground coreBackground;
        Color coreBorderColor;

        public DXContentPresenter() {
        }

        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
        public DataTemplateSelector ContentTemplateSelector { get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public TextAlignment TextVerticalAlignment { get => (TextAlignment)GetValue(TextVerticalAlignmentProperty); set => SetValue(TextVerticalAlignmentProperty, value); }
        public TextAlignment TextHorizontalAlignment { get => (TextAlignment)GetValue(TextHorizontalAlignmentProperty); set => SetValue(TextHorizontalAlignmentProperty, value); }
        public LayoutAlignment? HorizontalContentAlignment { get => (LayoutAlignment?)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
        public LayoutAlignment? VerticalContentAlignment { get => (LayoutAlignment?)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }

        /// <summary>The connector that turns the content into the shown view.</summary>
        protected DXContentConnector ContentConnector {
            get {
                EnsureCtor();
                return contentConnector;
            }
        }
        protected DXContentConnector ContentBundleConnector => ContentConnector;
        protected new Appearance ActualAppearance => (Appearance)base.ActualAppearance;
        /// <summary>The background drawn: a state colour when set, else the given brush.</summary>
        protected DXCoreBackground CoreBackground {
            get => coreBackground;
            set {
                coreBackground = value;
                Handler?.UpdateValue(nameof(IView.Background));
            }
        }
        protected Color CoreBorderColor {
            get => coreBorderColor;
            set => coreBorderColor = value;
        }
        Paint IView.Background => CoreBackground.ToBrush() ?? Background;

        protected override void OnBeforeCtor() {
            base.OnBeforeCtor();
            contentConnector = new DXContentConnector();
            contentConnector.ActualViewChanged += OnActualViewChanged;
        }
        protected override DXViewBaseCore.Appearance CreateActualAppearance() => new Appearance(this);

        void OnContentPropertyChanged() {
            UpdateContentBundleConnector();
            InvalidateMeasure();
        }
        void OnLookChanged() {
            UpdateCoreProperties();
        }
        /// <summary>Hands Content, ContentTemplate and ContentTemplateSelector to the connector.</summary>
        protected virtual void UpdateContentBundleConnector() {
            ContentConnector.Content = Content;
            ContentConnector.ContentTemplate = ContentTemplate;
            ContentConnector.ContentTemplateSelector = ContentTemplateSelector;
        }
        View shownView;
        void OnActualViewChanged(object sender, EventArgs e) {
            if(shownView != null)
                VisualChildrenCore.Remove(shownView);
            shownView = contentConnector.ActualView;
            if(shownView != null)
                VisualChildrenCore.Add(shownView);
            UpdateCoreProperties();
            InvalidateMeasure();
        }

        protected override void UpdateCoreProperties() {
            base.UpdateCoreProperties();
            var appearance = ActualAppearance;
            if(CoreBackground.Color == null && CoreBackground.Brush == null && appearance.BackgroundColor != null)
                coreBackground = new DXCoreBackground(appearance.BackgroundColor, null);
            if(coreBorderColor == null)
                coreBorderColor = BorderColor;
            if(contentConnector?.TextView is Label label) {
                label.TextColor = appearance.TextColor;
                if(appearance.FontSize > 0)
                    label.FontSize = appearance.FontSize;
                label.FontAttributes = appearance.FontAttributes;
                label.FontFamily = FontFamily;
                label.VerticalTextAlignment = TextVerticalAlignment;
                label.HorizontalTextAlignment = TextHorizontalAlignment;
            }
        }
        protected override void BeforeMeasureCore() {
            base.BeforeMeasureCore();
            UpdateCoreProperties();
        }
        protected override Size MeasureCore(Size availableSize) {
            var view = shownView;
            if(view == null || !view.IsVisible)
                return Size.Zero;
            return MeasureChild(view, availableSize);
        }
        protected override void ArrangeCore(Rect bounds) {
            var view = shownView;
            if(view == null || !view.IsVisible)
                return;
            var desired = GetDesiredSize(view);
            var h = HorizontalContentAlignment ?? ActualAppearance.DefaultHorizontalContentAlignment ?? LayoutAlignment.Fill;
            var v = VerticalContentAlignment ?? ActualAppearance.DefaultVerticalContentAlignment ?? LayoutAlignment.Fill;
            double width = h == LayoutAlignment.Fill ? bounds.Width : Math.Min(desired.Width, bounds.Width);
            double height = v == LayoutAlignment.Fill ? bounds.Height : Math.Min(desired.Height, bounds.Height);
            double x = bounds.X + Offset(h, bounds.Width - width);
            double y = bounds.Y + Offset(v, bounds.Height - height);
            ArrangeChild(view, new Rect(x, y, width, height));
        }
        static double Offset(LayoutAlignment alignment, double free) {
            switch(alignment) {
                case LayoutAlignment.Center: return free / 2;
                case LayoutAlignment.End: return free;
                default: return 0;
            }
        }

        public new class Appearance : DXViewBaseCore.Appearance {
            public Appearance(DXContentPresenter owner) : base(owner) {
            }
            protected new DXContentPresenter Owner => (DXContentPresenter)base.Owner;
            public Color DefaultTextColor { get; set; }
            public Color DefaultIconColor { get; set; }
            public Color DefaultBackgroundColor { get; set; }
            public Thickness DefaultPadding { get; set; }
            public double DefaultIconIndent { get; set; }
            public LayoutAlignment? DefaultHorizontalContentAlignment { get; set; }
            public LayoutAlignment? DefaultVerticalContentAlignment { get; set; }
            public double DefaultFontSize { get; set; } = 14;
            public FontAttributes DefaultFontAttributes { get; set; }
            public Thickness DefaultPaddingContent { get; set; }
            public Thickness DefaultPaddingIcon { get; set; }
            public Thickness DefaultPaddingContentWithLeftIcon { get; set; }
            public Thickness DefaultPaddingContentWidthRightIcon { get; set; }
            public Thickness DefaultPaddingContentWidthTopIcon { get; set; }
            public Thickness DefaultPaddingContentWidthBottomIcon { get; set; }

            public virtual Color TextColor => Owner.TextColor ?? DefaultTextColor;
            public virtual Color BackgroundColor => Owner.BackgroundColor ?? DefaultBackgroundColor;
            public double FontSize => Owner.FontSize > 0 ? Owner.FontSize : DefaultFontSize;
            public FontAttributes FontAttributes => Owner.IsSet(FontAttributesProperty) ? Owner.FontAttributes : DefaultFontAttributes;
        }
    }

    /// <summary>A tappable content presenter: a tap runs Command with CommandParameter and raises Clicked.</summary>
    public class DXButton : DXContentPresenter {
        public static readonly BindableProperty CommandProperty;
        public static readonly BindableProperty CommandParameterProperty;
        public static readonly BindableProperty IconProperty;
        public static readonly BindableProperty CornerRadiusProperty;
        public static readonly BindableProperty ButtonTypeProperty;
        public static readonly BindableProperty UseRippleEffectProperty;
        public static readonly BindableProperty PressedScaleProperty;
        public static readonly BindableProperty AnimationDurationProperty;

        static DXButton() {
            var r = new BPRegistrar<DXButton>();
            CommandProperty = r.Create<ICommand>(nameof(Command), null, (x, ov, nv) => x.commandConnector.Command = nv);
            CommandParameterProperty = r.Create<object>(nameof(CommandParameter), null, (x, ov, nv) => x.commandConnector.CommandParameter = nv);
            IconProperty = r.Create<ImageSource>(nameof(Icon), null, (x, ov, nv) => x.OnIconChanged());
            // CornerRadius and ButtonType are only stored in this stub. Nothing reads them when
            // drawing, so every button looks the same. DevExpress's DXButton uses them to round
            // its corners and to switch between its filled, outlined and other styles.
            CornerRadiusProperty = r.Create(nameof(CornerRadius), new CornerRadius(-1));
            ButtonTypeProperty = r.Create(nameof(ButtonType), DXButtonType.Filled);
            // UseRippleEffect, PressedScale and AnimationDuration are also only stored. A tap here
            // gives no visual feedback, whereas DevExpress's DXButton animates its press.
            UseRippleEffectProperty = r.Create(nameof(UseRippleEffect), true);
            PressedScaleProperty = r.Create(nameof(PressedScale), 1.0);
            AnimationDurationProperty = r.Create(nameof(AnimationDuration), TimeSpan.FromMilliseconds(200));
        }

        DXCommandConnector commandConnector;
        Image iconView;

        public DXButton() {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => {
                if(IsEnabled)
                    OnTap(this, new DXTapEventArgs());
            };
            GestureRecognizers.Add(tap);
        }

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
        public DXButtonType ButtonType { get => (DXButtonType)GetValue(ButtonTypeProperty); set => SetValue(ButtonTypeProperty, value); }
        public bool UseRippleEffect { get => (bool)GetValue(UseRippleEffectProperty); set => SetValue(UseRippleEffectProperty, value); }
        public double PressedScale { get => (double)GetValue(PressedScaleProperty); set => SetValue(PressedScaleProperty, value); }
        public TimeSpan AnimationDuration { get => (TimeSpan)GetValue(AnimationDurationProperty); set => SetValue(AnimationDurationProperty, value); }

        public event EventHandler Clicked;

        protected new Appearance ActualAppearance => (Appearance)base.ActualAppearance;
        protected override DXViewBaseCore.Appearance CreateActualAppearance() => new Appearance(this);
        /// <summary>Whether the button shows its checked state; toggle buttons override it.</summary>
        protected virtual bool IsInCheckedState => false;

        protected override void OnBeforeCtor() {
            base.OnBeforeCtor();
            commandConnector = new DXCommandConnector(null);
        }
        /// <summary>Runs on a tap: executes the command and raises Clicked.</summary>
        protected virtual void OnTap(object sender, DXTapEventArgs e) {
            commandConnector.Execute();
            Clicked?.Invoke(this, EventArgs.Empty);
        }
        void OnIconChanged() {
            if(Icon == null) {
                if(iconView != null && Content == null) {
                    ContentConnector.Content = null;
                }
                iconView = null;
                return;
            }
            iconView ??= new Image();
            iconView.Source = Icon;
            // In this stub the icon stands in for the content only when neither Content nor
            // ContentTemplate is set; otherwise it is not shown at all. DevExpress's DXButton can
            // show an icon beside its content.
            if(Content == null && ContentTemplate == null)
                ContentConnector.Content = iconView;
        }
        protected override void UpdateContentBundleConnector() {
            if(Content == null && ContentTemplate == null && ContentTemplateSelector == null && iconView != null) {
                ContentConnector.Content = iconView;
                return;
            }
            base.UpdateContentBundleConnector();
        }

        public new class Appearance : DXContentPresenter.Appearance {
            public Appearance(DXButton owner) : base(owner) {
            }
            protected new DXButton Owner => (DXButton)base.Owner;
            public double DefaultBorderThickness { get; set; }
            public double DefaultCornerRadius { get; set; }
            public double DefaultIconWidth { get; set; }
            public double DefaultIconHeight { get; set; }
            public Color DefaultPressedBackgroundColor { get; set; }
            public Color DefaultDisabledBackgroundColor { get; set; }
            public Color DefaultCheckedBackgroundColor { get; set; }
            public Color DefaultCheckedPressedBackgroundColor { get; set; }
            public Color DefaultCheckedDisabledBackgroundColor { get; set; }
            public Color DefaultPressedTextColor { get; set; }
            public Color DefaultDisabledTextColor { get; set; }
            public Color DefaultCheckedTextColor { get; set; }
            public Color DefaultCheckedPressedTextColor { get; set; }
            public Color DefaultCheckedDisabledTextColor { get; set; }
            public Color DefaultPressedIconColor { get; set; }
            public Color DefaultDisabledIconColor { get; set; }
            public Color DefaultCheckedIconColor { get; set; }
            public Color DefaultCheckedPressedIconColor { get; set; }
            public Color DefaultCheckedDisabledIconColor { get; set; }

            public override Color TextColor {
                get {
                    if(Owner.TextColor != null)
                        return Owner.TextColor;
                    bool isChecked = Owner.IsInCheckedState;
                    if(!Owner.IsEnabled)
                        return (isChecked ? DefaultCheckedDisabledTextColor : DefaultDisabledTextColor) ?? DefaultTextColor;
                    return (isChecked ? DefaultCheckedTextColor : null) ?? DefaultTextColor;
                }
            }
            public override Color BackgroundColor {
                get {
                    if(Owner.BackgroundColor != null)
                        return Owner.BackgroundColor;
                    bool isChecked = Owner.IsInCheckedState;
                    if(!Owner.IsEnabled)
                        return (isChecked ? DefaultCheckedDisabledBackgroundColor : DefaultDisabledBackgroundColor) ?? DefaultBackgroundColor;
                    return (isChecked ? DefaultCheckedBackgroundColor : null) ?? DefaultBackgroundColor;
                }
            }
        }
    }

    /// <summary>A button with a checked state that a tap toggles, unless RaiseCheckedChanging refuses the change.</summary>
    public class DXToggleButton : DXButton {
        public static readonly BindableProperty IsCheckedProperty = new BPRegistrar<DXToggleButton>().Create(nameof(IsChecked), false,
            (x, ov, nv) => x.OnIsCheckedChanged(ov, nv), defaultBindingMode: BindingMode.TwoWay);

        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public event EventHandler<ValueChangedEventArgs<bool>> CheckedChanging;
        public event EventHandler CheckedChanged;

        protected override bool IsInCheckedState => IsChecked;

        protected override void OnTap(object sender, DXTapEventArgs e) {
            base.OnTap(sender, e);
            bool ov = IsChecked;
            if(RaiseCheckedChanging(ov, !ov))
                IsChecked = !ov;
        }
        /// <summary>Asks whether the checked state may change; false keeps it.</summary>
        protected internal virtual bool RaiseCheckedChanging(bool oldValue, bool newValue) {
            var args = new ValueChangedEventArgs<bool>(oldValue, newValue);
            CheckedChanging?.Invoke(this, args);
            return !args.Cancel;
        }
        protected virtual void OnIsCheckedChanged(bool oldValue, bool newValue) {
            UpdateCoreProperties();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ValueChangedEventArgs<T> : EventArgs {
        public ValueChangedEventArgs(T oldValue, T newValue) {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public T OldValue { get; }
        public T NewValue { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Shows its content when IsExpanded and collapses it (to zero width or height by the expand modes) otherwise.</summary>
    public class DXExpander : DXContentPresenter {
        public static readonly BindableProperty IsExpandedProperty;
        public static readonly BindableProperty HorizontalExpandModeProperty;
        public static readonly BindableProperty VerticalExpandModeProperty;
        public static readonly BindableProperty AnimationDurationProperty;
        public static readonly BindableProperty AllowStartupAnimationProperty;

        static DXExpander() {
            var r = new BPRegistrar<DXExpander>();
            IsExpandedProperty = r.Create(nameof(IsExpanded), true, (x, ov, nv) => x.InvalidateMeasure(), defaultBindingMode: BindingMode.TwoWay);
            HorizontalExpandModeProperty = r.Create(nameof(HorizontalExpandMode), ExpandMode.Expand, (x, ov, nv) => x.InvalidateMeasure());
            VerticalExpandModeProperty = r.Create(nameof(VerticalExpandMode), ExpandMode.NoExpand, (x, ov, nv) => x.InvalidateMeasure());
            // AnimationDuration and AllowStartupAnimation are only stored. In this stub, expanding
            // and collapsing change the size at once on the next measure, whereas DevExpress's
            // DXExpander animates the change.
            AnimationDurationProperty = r.Create(nameof(AnimationDuration), TimeSpan.FromMilliseconds(200));
            AllowStartupAnimationProperty = r.Create(nameof(AllowStartupAnimation), false);
        }

        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }
        public ExpandMode HorizontalExpandMode { get => (ExpandMode)GetValue(HorizontalExpandModeProperty); set => SetValue(HorizontalExpandModeProperty, value); }
        public ExpandMode VerticalExpandMode { get => (ExpandMode)GetValue(VerticalExpandModeProperty); set => SetValue(VerticalExpandModeProperty, value); }
        public TimeSpan AnimationDuration { get => (TimeSpan)GetValue(AnimationDurationProperty); set => SetValue(AnimationDurationProperty, value); }
        public bool AllowStartupAnimation { get => (bool)GetValue(AllowStartupAnimationProperty); set => SetValue(AllowStartupAnimationProperty, value); }

        protected override Size MeasureCore(Size availableSize) {
            var size = base.MeasureCore(availableSize);
            if(IsExpanded)
                return size;
            return new Size(HorizontalExpandMode == ExpandMode.NoExpand ? size.Width : 0,
                VerticalExpandMode == ExpandMode.NoExpand ? size.Height : 0);
        }
        protected override void ArrangeCore(Rect bounds) {
            if(IsExpanded || (HorizontalExpandMode == ExpandMode.NoExpand && VerticalExpandMode == ExpandMode.NoExpand))
                base.ArrangeCore(bounds);
            else
                base.ArrangeCore(new Rect(bounds.X, bounds.Y, 0, 0));
        }
    }

    /// <summary>MAUI's Border with a border colour, per-side thickness (drawn as the widest side) and corner radius.</summary>
    public class DXBorder : Border {
        public static readonly BindableProperty BorderColorProperty;
        public static readonly BindableProperty BorderThicknessProperty;
        public static readonly BindableProperty CornerRadiusProperty;

        static DXBorder() {
            var r = new BPRegistrar<DXBorder>();
            BorderColorProperty = r.Create<Color>(nameof(BorderColor), null, (x, ov, nv) => x.Stroke = nv);
            BorderThicknessProperty = r.Create(nameof(BorderThickness), Thickness.Zero, (x, ov, nv) =>
                x.StrokeThickness = Math.Max(Math.Max(nv.Left, nv.Right), Math.Max(nv.Top, nv.Bottom)));
            CornerRadiusProperty = r.Create(nameof(CornerRadius), new CornerRadius(0), (x, ov, nv) => x.StrokeShape = new RoundRectangle { CornerRadius = nv });
        }
        public DXBorder() {
            StrokeThickness = 0;
            StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(0) };
        }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }

    /// <summary>MAUI's Image with a tint colour for single-colour icons.</summary>
    public class DXImage : Image {
        /// <summary>
        /// TintColor is only stored in this stub, so the image keeps its own colours. DevExpress's
        /// DXImage recolours the image with it.
        /// </summary>
        public static readonly BindableProperty TintColorProperty = new BPRegistrar<DXImage>().Create<Color>(nameof(TintColor), null);
        public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }
    }
}

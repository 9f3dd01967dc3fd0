// Stands in for the vendor's Editors assembly: text, date, time, combo-box and check editors, each a ContentView
// around MAUI's own Entry, DatePicker, TimePicker, Picker or CheckBox, keeping the editor's properties and the inner
// control in step.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors {
    public enum IconVisibility { Auto, Always, Never }

    /// <summary>Common look of the editors: border, text font and alignment, focus forwarding.</summary>
    public abstract class EditBase : ContentView {
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(EditBase), null, propertyChanged: OnLookChanged);
        public static readonly BindableProperty FocusedBorderColorProperty = BindableProperty.Create(nameof(FocusedBorderColor), typeof(Color), typeof(EditBase), null, propertyChanged: OnLookChanged);
        public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(EditBase), 1.0, propertyChanged: OnLookChanged);
        public static readonly BindableProperty ClearIconVisibilityProperty = BindableProperty.Create(nameof(ClearIconVisibility), typeof(IconVisibility), typeof(EditBase), IconVisibility.Auto, propertyChanged: OnLookChanged);
        public static readonly BindableProperty TextFontSizeProperty = BindableProperty.Create(nameof(TextFontSize), typeof(double), typeof(EditBase), 14.0, propertyChanged: OnLookChanged);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(EditBase), null, propertyChanged: OnLookChanged);
        public static readonly BindableProperty TextHorizontalAlignmentProperty = BindableProperty.Create(nameof(TextHorizontalAlignment), typeof(TextAlignment), typeof(EditBase), TextAlignment.Start, propertyChanged: OnLookChanged);
        public static readonly BindableProperty PlaceholderTextProperty = BindableProperty.Create(nameof(PlaceholderText), typeof(string), typeof(EditBase), null, propertyChanged: OnLookChanged);

        readonly Border frame;

        protected EditBase() {
            frame = new Border { StrokeThickness = 1, Padding = new Thickness(8, 0) };
            base.Content = frame;
        }

        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public Color FocusedBorderColor { get => (Color)GetValue(FocusedBorderColorProperty); set => SetValue(FocusedBorderColorProperty, value); }
        public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
        public IconVisibility ClearIconVisibility { get => (IconVisibility)GetValue(ClearIconVisibilityProperty); set => SetValue(ClearIconVisibilityProperty, value); }
        [TypeConverter(typeof(FontSizeConverter))]
        public double TextFontSize { get => (double)GetValue(TextFontSizeProperty); set => SetValue(TextFontSizeProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public TextAlignment TextHorizontalAlignment { get => (TextAlignment)GetValue(TextHorizontalAlignmentProperty); set => SetValue(TextHorizontalAlignmentProperty, value); }
        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }

        /// <summary>Raised when the inner control gets the focus.</summary>
        public new event EventHandler<FocusEventArgs> Focused;
        public new event EventHandler<FocusEventArgs> Unfocused;

        /// <summary>The MAUI control doing the editing.</summary>
        protected View Editor {
            get => frame.Content as View;
            set {
                frame.Content = value;
                if(value is VisualElement v) {
                    v.Focused += (s, e) => { isFocused = true; UpdateLook(); Focused?.Invoke(this, new FocusEventArgs(this, true)); };
                    v.Unfocused += (s, e) => { isFocused = false; UpdateLook(); Unfocused?.Invoke(this, new FocusEventArgs(this, false)); };
                }
                UpdateLook();
            }
        }
        bool isFocused;

        static void OnLookChanged(BindableObject b, object ov, object nv) => ((EditBase)b).UpdateLook();
        protected virtual void UpdateLook() {
            frame.Stroke = (isFocused ? FocusedBorderColor : null) ?? BorderColor;
            frame.StrokeThickness = BorderThickness;
            switch(Editor) {
                case Entry entry:
                    entry.FontSize = TextFontSize;
                    entry.HorizontalTextAlignment = TextHorizontalAlignment;
                    entry.Placeholder = PlaceholderText;
                    // Auto and Always both become WhileEditing here, so only Never changes
                    // anything. In the library, Always keeps the clear icon shown even while the
                    // editor is not focused.
                    entry.ClearButtonVisibility = ClearIconVisibility == IconVisibility.Never ? ClearButtonVisibility.Never : ClearButtonVisibility.WhileEditing;
                    if(TextColor != null) entry.TextColor = TextColor;
                    break;
                case DatePicker date:
                    date.FontSize = TextFontSize;
                    if(TextColor != null) date.TextColor = TextColor;
                    break;
                case TimePicker time:
                    time.FontSize = TextFontSize;
                    if(TextColor != null) time.TextColor = TextColor;
                    break;
                case Picker picker:
                    picker.FontSize = TextFontSize;
                    picker.HorizontalTextAlignment = TextHorizontalAlignment;
                    picker.Title = PlaceholderText;
                    if(TextColor != null) picker.TextColor = TextColor;
                    break;
            }
        }
    }

    /// <summary>A one-line text editor on MAUI's Entry.</summary>
    public class TextEdit : EditBase {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextEdit), null, BindingMode.TwoWay,
            propertyChanged: (b, ov, nv) => ((TextEdit)b).entry.Text = (string)nv);
        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(TextEdit), Keyboard.Default,
            propertyChanged: (b, ov, nv) => ((TextEdit)b).entry.Keyboard = (Keyboard)nv);

        readonly Entry entry;
        public TextEdit() {
            entry = new Entry();
            entry.TextChanged += (s, e) => Text = e.NewTextValue;
            entry.Completed += (s, e) => Completed?.Invoke(this, EventArgs.Empty);
            Editor = entry;
        }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        [TypeConverter(typeof(Microsoft.Maui.Converters.KeyboardTypeConverter))]
        public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
        public event EventHandler Completed;
    }

    /// <summary>A date editor on MAUI's DatePicker.</summary>
    public class DateEdit : EditBase {
        public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime), typeof(DateEdit), DateTime.Today, BindingMode.TwoWay,
            propertyChanged: (b, ov, nv) => ((DateEdit)b).OnDateChanged((DateTime)ov, (DateTime)nv));
        public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(DateEdit), "d",
            propertyChanged: (b, ov, nv) => ((DateEdit)b).picker.Format = (string)nv);
        /// <summary>
        /// This value is stored but never read, so the picker looks the same whether it is true or
        /// false. The library's DateEdit hides its date icon when it is false.
        /// </summary>
        public static readonly BindableProperty IsDateIconVisibleProperty = BindableProperty.Create(nameof(IsDateIconVisible), typeof(bool), typeof(DateEdit), true);
        public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(DateEdit), new DateTime(1900, 1, 1),
            propertyChanged: (b, ov, nv) => ((DateEdit)b).picker.MinimumDate = (DateTime)nv);
        public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(DateEdit), new DateTime(2100, 12, 31),
            propertyChanged: (b, ov, nv) => ((DateEdit)b).picker.MaximumDate = (DateTime)nv);

        readonly DatePicker picker;
        public DateEdit() {
            picker = new DatePicker { Date = Date, Format = DisplayFormat };
            picker.DateSelected += (s, e) => {
                if(e.NewDate is DateTime d)
                    Date = d;
            };
            Editor = picker;
        }
        public DateTime Date { get => (DateTime)GetValue(DateProperty); set => SetValue(DateProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public bool IsDateIconVisible { get => (bool)GetValue(IsDateIconVisibleProperty); set => SetValue(IsDateIconVisibleProperty, value); }
        public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
        public DateTime MaxDate { get => (DateTime)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }
        public event EventHandler DateChanged;

        void OnDateChanged(DateTime oldValue, DateTime newValue) {
            picker.Date = newValue;
            DateChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A time-of-day editor on MAUI's TimePicker.</summary>
    public class TimeEdit : EditBase {
        public static readonly BindableProperty TimeSpanProperty = BindableProperty.Create(nameof(TimeSpan), typeof(TimeSpan), typeof(TimeEdit), System.TimeSpan.Zero, BindingMode.TwoWay,
            propertyChanged: (b, ov, nv) => ((TimeEdit)b).OnTimeChanged((TimeSpan)nv));
        public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(TimeEdit), "t",
            propertyChanged: (b, ov, nv) => ((TimeEdit)b).picker.Format = (string)nv);
        /// <summary>
        /// This value is stored but never read, so nothing changes when it is false. The library's
        /// TimeEdit hides its time icon in that case.
        /// </summary>
        public static readonly BindableProperty IsTimeIconVisibleProperty = BindableProperty.Create(nameof(IsTimeIconVisible), typeof(bool), typeof(TimeEdit), true);

        readonly TimePicker picker;
        public TimeEdit() {
            picker = new TimePicker { Format = DisplayFormat };
            picker.TimeSelected += (s, e) => {
                if(e.NewTime is TimeSpan t)
                    TimeSpan = t;
            };
            Editor = picker;
        }
        public TimeSpan TimeSpan { get => (TimeSpan)GetValue(TimeSpanProperty); set => SetValue(TimeSpanProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public bool IsTimeIconVisible { get => (bool)GetValue(IsTimeIconVisibleProperty); set => SetValue(IsTimeIconVisibleProperty, value); }
        public event EventHandler TimeChanged;

        void OnTimeChanged(TimeSpan value) {
            picker.Time = value;
            TimeChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A drop-down list editor on MAUI's Picker.</summary>
    public class ComboBoxEdit : EditBase {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(ComboBoxEdit), null,
            propertyChanged: (b, ov, nv) => ((ComboBoxEdit)b).OnItemsSourceChanged());
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ComboBoxEdit), null, BindingMode.TwoWay,
            propertyChanged: (b, ov, nv) => ((ComboBoxEdit)b).OnSelectedItemChanged());
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(ComboBoxEdit), -1, BindingMode.TwoWay,
            propertyChanged: (b, ov, nv) => ((ComboBoxEdit)b).picker.SelectedIndex = (int)nv);
        public static readonly BindableProperty DisplayMemberProperty = BindableProperty.Create(nameof(DisplayMember), typeof(string), typeof(ComboBoxEdit), null,
            propertyChanged: (b, ov, nv) => ((ComboBoxEdit)b).OnItemsSourceChanged());
        /// <summary>
        /// This image is stored but never passed to the picker. In the library it replaces the
        /// editor's drop-down icon.
        /// </summary>
        public static readonly BindableProperty DropDownIconProperty = BindableProperty.Create(nameof(DropDownIcon), typeof(ImageSource), typeof(ComboBoxEdit), null);

        readonly Picker picker;
        public ComboBoxEdit() {
            picker = new Picker();
            picker.SelectedIndexChanged += (s, e) => {
                SelectedIndex = picker.SelectedIndex;
                SelectedItem = picker.SelectedItem;
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
            Editor = picker;
        }
        public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
        public ImageSource DropDownIcon { get => (ImageSource)GetValue(DropDownIconProperty); set => SetValue(DropDownIconProperty, value); }
        public event EventHandler SelectionChanged;

        void OnItemsSourceChanged() {
            picker.ItemDisplayBinding = string.IsNullOrEmpty(DisplayMember) ? null : new Binding(DisplayMember);
            picker.ItemsSource = ItemsSource;
            OnSelectedItemChanged();
        }
        void OnSelectedItemChanged() {
            if(!Equals(picker.SelectedItem, SelectedItem))
                picker.SelectedItem = SelectedItem;
        }
    }

    /// <summary>
    /// A check box on MAUI's CheckBox with a three-state IsChecked (null = indeterminate). A tap cycles
    /// unchecked → checked → (indeterminate, when AllowIndeterminateInput) → unchecked.
    /// </summary>
    public class CheckEdit : ContentView {
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool?), typeof(CheckEdit), false, BindingMode.TwoWay,
            propertyChanged: (b, ov, nv) => ((CheckEdit)b).OnIsCheckedChanged((bool?)ov, (bool?)nv));
        public static readonly BindableProperty AllowIndeterminateInputProperty = BindableProperty.Create(nameof(AllowIndeterminateInput), typeof(bool), typeof(CheckEdit), false);
        public static readonly BindableProperty CheckBoxIndentProperty = BindableProperty.Create(nameof(CheckBoxIndent), typeof(double), typeof(CheckEdit), 0.0,
            propertyChanged: (b, ov, nv) => ((CheckEdit)b).UpdateLayout());
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(CheckEdit), null,
            propertyChanged: (b, ov, nv) => ((CheckEdit)b).UpdateLayout());
        public static readonly BindableProperty CheckBoxColorProperty = BindableProperty.Create(nameof(CheckBoxColor), typeof(Color), typeof(CheckEdit), null,
            propertyChanged: (b, ov, nv) => ((CheckEdit)b).box.Color = (Color)nv);
        /// <summary>
        /// These three images are stored but never drawn, so this stub always shows MAUI's own
        /// CheckBox. The library draws them in place of the default box for the matching state.
        /// </summary>
        public static readonly BindableProperty CheckedCheckBoxImageProperty = BindableProperty.Create(nameof(CheckedCheckBoxImage), typeof(ImageSource), typeof(CheckEdit), null);
        public static readonly BindableProperty UncheckedCheckBoxImageProperty = BindableProperty.Create(nameof(UncheckedCheckBoxImage), typeof(ImageSource), typeof(CheckEdit), null);
        public static readonly BindableProperty IndeterminateCheckBoxImageProperty = BindableProperty.Create(nameof(IndeterminateCheckBoxImage), typeof(ImageSource), typeof(CheckEdit), null);

        readonly CheckBox box;
        readonly Label label;
        readonly HorizontalStackLayout row;
        bool syncing;

        public CheckEdit() {
            box = new CheckBox();
            box.CheckedChanged += OnBoxCheckedChanged;
            label = new Label { VerticalTextAlignment = TextAlignment.Center, IsVisible = false };
            row = new HorizontalStackLayout { Children = { box, label } };
            Content = row;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => Toggle();
            label.GestureRecognizers.Add(tap);
        }

        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public bool AllowIndeterminateInput { get => (bool)GetValue(AllowIndeterminateInputProperty); set => SetValue(AllowIndeterminateInputProperty, value); }
        public double CheckBoxIndent { get => (double)GetValue(CheckBoxIndentProperty); set => SetValue(CheckBoxIndentProperty, value); }
        public string Label { get => (string)GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public Color CheckBoxColor { get => (Color)GetValue(CheckBoxColorProperty); set => SetValue(CheckBoxColorProperty, value); }
        public ImageSource CheckedCheckBoxImage { get => (ImageSource)GetValue(CheckedCheckBoxImageProperty); set => SetValue(CheckedCheckBoxImageProperty, value); }
        public ImageSource UncheckedCheckBoxImage { get => (ImageSource)GetValue(UncheckedCheckBoxImageProperty); set => SetValue(UncheckedCheckBoxImageProperty, value); }
        public ImageSource IndeterminateCheckBoxImage { get => (ImageSource)GetValue(IndeterminateCheckBoxImageProperty); set => SetValue(IndeterminateCheckBoxImageProperty, value); }

        public event EventHandler<ValueChangedEventArgs> CheckedChanged;

        /// <summary>The state a user tap moves to from the current one.</summary>
        public bool? GetNextState() {
            if(IsChecked == false)
                return true;
            if(IsChecked == true && AllowIndeterminateInput)
                return null;
            return false;
        }
        /// <summary>Moves to the next state as a user tap would.</summary>
        public void Toggle() {
            if(IsEnabled && !InputTransparent)
                IsChecked = GetNextState();
        }

        void OnBoxCheckedChanged(object sender, CheckedChangedEventArgs e) {
            if(syncing)
                return;
            // The MAUI box only knows two states: a tap on it is read as the next state of the three-state cycle.
            bool? next = GetNextState();
            IsChecked = next;
            SyncBox();
        }
        void OnIsCheckedChanged(bool? oldValue, bool? newValue) {
            SyncBox();
            CheckedChanged?.Invoke(this, new ValueChangedEventArgs(ToNumber(oldValue), ToNumber(newValue)));
        }
        static double ToNumber(bool? value) => value == null ? 0.5 : value.Value ? 1 : 0;
        void SyncBox() {
            syncing = true;
            try {
                box.IsChecked = IsChecked == true;
                // The MAUI box has only two states, so an indeterminate value shows as an
                // unchecked box at half opacity. The library draws a separate indeterminate mark
                // instead.
                box.Opacity = IsChecked == null ? 0.5 : 1;
            } finally {
                syncing = false;
            }
        }
        void UpdateLayout() {
            label.Text = Label;
            label.IsVisible = !string.IsNullOrEmpty(Label);
            row.Spacing = CheckBoxIndent;
        }
    }
}

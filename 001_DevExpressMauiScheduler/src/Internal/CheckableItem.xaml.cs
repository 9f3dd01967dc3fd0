/*
 * A round, tappable toggle: each tap flips IsSelected and then raises Clicked. Every change
 * callback writes straight into the label and selectionIndicator elements declared in the XAML,
 * which InitializeComponent in the constructor creates. Text changes go to the label. Color and
 * selection changes, and BackgroundColor changes caught in OnPropertyChanged, all run one routine
 * that recomputes the indicator fill and text color from the current selection.
 */
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public partial class CheckableItem : ContentView {
        /// <summary>
        /// Changes are copied into label.Text through OnTextPropertyChanged; the default is an
        /// empty string, not null.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindingUtils.Instance.CreateBindableProperty<CheckableItem, string>(nameof(Text), string.Empty, BindingMode.TwoWay,
                (b, oldValue, newValue) => OnTextPropertyChanged(b, oldValue, newValue));

        /// <summary>
        /// This and the next three properties share OnAnyPropertyChanged, so changing any one
        /// re-applies both the indicator fill and the text color together.
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
            BindingUtils.Instance.CreateBindableProperty<CheckableItem, Color>(nameof(TextColor), DXColor.Black, BindingMode.TwoWay,
                (b, oldValue, newValue) => OnAnyPropertyChanged(b, oldValue, newValue));

        public static readonly BindableProperty SelectedTextColorProperty =
            BindingUtils.Instance.CreateBindableProperty<CheckableItem, Color>(nameof(SelectedTextColor), DXColor.Black, BindingMode.TwoWay,
                (b, oldValue, newValue) => OnAnyPropertyChanged(b, oldValue, newValue));

        public static readonly BindableProperty SelectionIndicatorColorProperty =
            BindingUtils.Instance.CreateBindableProperty<CheckableItem, Color>(nameof(SelectionIndicatorColor), DXColor.Blue, BindingMode.TwoWay,
                (b, oldValue, newValue) => OnAnyPropertyChanged(b, oldValue, newValue));

        /// <summary>
        /// Two-way, so the toggle made in OnTapped is written back to whatever source IsSelected is
        /// bound to.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty =
            BindingUtils.Instance.CreateBindableProperty<CheckableItem, bool>(nameof(IsSelected), false, BindingMode.TwoWay,
                (b, oldValue, newValue) => OnAnyPropertyChanged(b, oldValue, newValue));

        Color actualColor, actualTextColor;

        public event EventHandler<EventArgs>? Clicked;

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public Color SelectedTextColor {
            get { return (Color)GetValue(SelectedTextColorProperty); }
            set { SetValue(SelectedTextColorProperty, value); }
        }

        public Color SelectionIndicatorColor {
            get { return (Color)GetValue(SelectionIndicatorColorProperty); }
            set { SetValue(SelectionIndicatorColorProperty, value); }
        }

        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public Color ActualColor {
            get { return actualColor; }
            set {
                actualColor = value;
                OnPropertyChanged();
            }
        }

        public Color ActualTextColor {
            get { return actualTextColor; }
            set {
                actualTextColor = value;
                OnPropertyChanged();
            }
        }
        public CheckableItem() {
            InitializeComponent();
        }

        /// <summary>
        /// Derives both colors from IsSelected alone: for example, with IsSelected false the
        /// indicator becomes transparent and the label uses TextColor, whatever
        /// SelectionIndicatorColor holds.
        /// </summary>
        void UpdateActualColors() {
            if (IsSelected) {
                selectionIndicator.BackgroundColor = SelectionIndicatorColor;
                label.TextColor = SelectedTextColor;
            } else {
                selectionIndicator.BackgroundColor = DXColor.Transparent;
                label.TextColor = TextColor;
            }
        }

        void UpdateLabelText() {
            label.Text = Text;
        }

        /// <summary>
        /// Sets IsSelected before raising Clicked, so the recolor runs and handlers read the new
        /// state; Clicked always sends empty EventArgs.
        /// </summary>
        void OnTapped(object sender, EventArgs e) {
            SetValue(IsSelectedProperty, !IsSelected);
            Clicked?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// BackgroundColor has no callback of its own here, so its change notification is
        /// intercepted to recolor; the base call stays first so bindings still get notified.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(BackgroundColor))
                UpdateActualColors();
        }

        /// <summary>
        /// Static callback shared by the color and selection properties; anything that isn't a
        /// CheckableItem is ignored.
        /// </summary>
        static void OnAnyPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            var item = bindable as CheckableItem;
            if (item == null)
                return;
            item.UpdateActualColors();
        }

        /// <summary>
        /// Same guard as OnAnyPropertyChanged, but it only refreshes the label text.
        /// </summary>
        static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            var item = bindable as CheckableItem;
            if (item == null)
                return;
            item.UpdateLabelText();
        }
    }
}

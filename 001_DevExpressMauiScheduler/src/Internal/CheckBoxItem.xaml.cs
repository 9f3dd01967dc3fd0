/*
 * Holds a check box's color and selected state as two-way bindable properties, and flips the state
 * on each tap before notifying listeners.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public partial class CheckBoxItem : ContentView {
		public event EventHandler<EventArgs> Clicked;
		public static readonly BindableProperty PickerColorProperty = Core.Internal.BindingUtils.Instance.CreateBindableProperty<CheckBoxItem, Color>("PickerColor", Core.Internal.DXColor.Black, BindingMode.TwoWay);
		public static readonly BindableProperty IsSelectedProperty = Core.Internal.BindingUtils.Instance.CreateBindableProperty<CheckBoxItem, bool>("IsSelected", false, BindingMode.TwoWay);

		public Color PickerColor {
			get { return (Color)GetValue(PickerColorProperty); }
			set { SetValue(PickerColorProperty, value); }
		}
		public bool IsSelected {
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}
		public CheckBoxItem() {
			InitializeComponent();
		}
		void OnTapped(object sender, EventArgs e) {
			// Flips the state through the bindable property, so a two-way bound source receives
			// the new value.
			SetValue(IsSelectedProperty, !IsSelected);
			// Raised after the toggle, so handlers read the updated IsSelected.
			Clicked?.Invoke(this, new EventArgs());
		}
	}
}

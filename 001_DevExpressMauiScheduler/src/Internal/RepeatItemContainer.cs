using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// One choice of a recurrence radio group: a round indicator in the first column, filled while
	/// IsSelected, and the choice's controls stacked in the second. A tap anywhere on the row raises
	/// Tapped; the group's code-behind then updates its view model, which sets IsSelected through a
	/// binding.
	/// </summary>
	[ContentProperty(nameof(Controls))]
	public class RepeatItemContainer : Grid {
		public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(RepeatItemContainer), false,
			propertyChanged: (b, ov, nv) => ((RepeatItemContainer)b).UpdateIndicator());
		readonly Ellipse indicator;
		readonly VerticalStackLayout controlsPanel;

		public event EventHandler Tapped;

		public RepeatItemContainer() {
			ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
			ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
			ColumnSpacing = 14;
			indicator = new Ellipse { WidthRequest = 18, HeightRequest = 18, StrokeThickness = 2, Stroke = Colors.Gray, VerticalOptions = LayoutOptions.Center };
			controlsPanel = new VerticalStackLayout();
			this.Add(indicator, 0, 0);
			this.Add(controlsPanel, 1, 0);
			Controls.CollectionChanged += OnControlsChanged;
			var tap = new TapGestureRecognizer();
			tap.Tapped += (s, e) => Tapped?.Invoke(this, EventArgs.Empty);
			GestureRecognizers.Add(tap);
			UpdateIndicator();
		}
		public bool IsSelected {
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}
		public ObservableCollection<View> Controls { get; } = new ObservableCollection<View>();
		/// <summary>
		/// Keeps the panel in column 1 in step with Controls, in the same order.
		/// </summary>
		void OnControlsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			controlsPanel.Clear();
			foreach(var view in Controls)
				controlsPanel.Add(view);
		}
		void UpdateIndicator() {
			indicator.Fill = IsSelected ? new SolidColorBrush(Colors.Gray) : null;
		}
	}
}

using System.Collections;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// A stack that shows one item view per element of ItemsSource, each made from ItemTemplate.
	/// </summary>
	public class InlineItemsView : StackLayout {
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(InlineItemsView), null,
			propertyChanged: (b, ov, nv) => BindableLayout.SetItemsSource(b, (IEnumerable)nv));
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(InlineItemsView), null,
			propertyChanged: (b, ov, nv) => BindableLayout.SetItemTemplate(b, (DataTemplate)nv));

		/// <summary>
		/// Runs the static field initializers, so the bindable properties exist before XAML reads them.
		/// </summary>
		internal static void Init() {
		}
		public IEnumerable ItemsSource {
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}
		public DataTemplate ItemTemplate {
			get { return (DataTemplate)GetValue(ItemTemplateProperty); }
			set { SetValue(ItemTemplateProperty, value); }
		}
	}
}

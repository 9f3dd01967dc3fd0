/*
 * Negates a bool in both directions for bindings. As a markup extension it returns itself, so XAML
 * can use it inline.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DevExpress.Maui.Scheduler.Internal {
	[AcceptEmptyServiceProvider]
	public class InverseBoolConverter : IValueConverter, IMarkupExtension {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			return !(bool)value;
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			return !(bool)value;
		}
		public object ProvideValue(IServiceProvider serviceProvider) {
			return this;
		}
	}
}

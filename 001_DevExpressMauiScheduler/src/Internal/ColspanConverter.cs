/*
 * Binding converters that take their operand from the string ConverterParameter, parsed with the
 * invariant culture.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
	public class ColspanConverter : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			// A true value adds 1 to the parsed parameter: with "2", true gives 3 and false gives
			// 2.
			int colspan = (bool)value != false ? 1 : 0;
			return int.Parse((string)parameter, CultureInfo.InvariantCulture) + colspan;
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			int colspan = (bool)value != false ? 1 : 0;
			return int.Parse((string)parameter, CultureInfo.InvariantCulture) - colspan;
		}
	}
	public class MultiplyConverter : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			double result = (double)value;
			// For a nonzero factor the two directions undo each other: 10 with "1.5" gives 15, and
			// 15 gives back 10.
			double params_ = double.Parse((string)parameter, CultureInfo.InvariantCulture);
			return result * params_;
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			double result = (double)value;
			double params_ = double.Parse((string)parameter, CultureInfo.InvariantCulture);
			return result / params_;
		}
	}
	public class DateFormat : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			DateTime date = (DateTime)value;
			// The culture argument is not used; the '/' in the pattern prints the current
			// culture's date separator.
			return date.ToString("dd/MM/yyyy");
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			return null;
		}
	}
}

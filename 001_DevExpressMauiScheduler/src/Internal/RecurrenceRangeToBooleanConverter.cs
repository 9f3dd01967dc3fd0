/*
 * One-way value converter that tells whether a bound recurrence range equals the range given as
 * the binding parameter.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    internal class RecurrenceRangeToBooleanConverter : IValueConverter {
        #region IValueConverter
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var range = value as RecurrenceRange?;
            var repeatRange = parameter as RecurrenceRange?;
            // If either the value or the parameter is null or not a RecurrenceRange, the result is
            // null rather than false, so the target gets no boolean.
            if(range != null && repeatRange != null)
                return range == repeatRange;
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
        #endregion
    }
}

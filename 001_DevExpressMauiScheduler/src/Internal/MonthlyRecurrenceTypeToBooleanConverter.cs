/*
 * Turns a monthly recurrence type into a boolean that is true only when it equals the type given
 * as the binding parameter, and supports one-way binding only.
 */
using System;
using System.Globalization;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public class MonthlyRecurrenceTypeToBooleanConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A null or non-MonthlyRecurrenceType value or parameter yields null rather than
            // false.
            if (!(value is MonthlyRecurrenceType) || !(parameter is MonthlyRecurrenceType))
                return null;
            var recurrenceState = (MonthlyRecurrenceType)value;
            var parameterValue = (MonthlyRecurrenceType)parameter;
            return recurrenceState == parameterValue;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Any two-way use throws.
            throw new NotSupportedException();
        }
    }
}

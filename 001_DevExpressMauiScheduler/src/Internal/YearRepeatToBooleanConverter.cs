/*
 * Reports whether a yearly recurrence kind equals the kind given as the converter parameter;
 * converting back always throws NotSupportedException.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public class YearRepeatToBooleanConverter : IValueConverter {
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) {
            if (value is YearlyRecurrenceType valueType && parameter is YearlyRecurrenceType parameterType)
                return valueType == parameterType;

            // Null or non-YearlyRecurrenceType input on either side yields null rather than false.
            return null;
        }
        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

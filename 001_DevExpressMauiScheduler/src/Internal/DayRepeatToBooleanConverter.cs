/*
 * One-way value converter that tells whether a bound daily recurrence type equals the type given
 * as the binding parameter.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public class DayRepeatToBooleanConverter : IValueConverter {
        #region IValueConverter
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            var repeat = value as DailyRecurrenceType?;
            var repeatType = parameter as DailyRecurrenceType?;
            // If either the value or the parameter is null or not a DailyRecurrenceType, the
            // result is null, not false; EveryDay with parameter EveryWeekday gives false.
            if(repeat != null && repeatType != null)
                return repeat == repeatType;
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
        #endregion
    }
}

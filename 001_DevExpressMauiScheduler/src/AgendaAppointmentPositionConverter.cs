/*
 * Maps an AgendaAppointmentPosition to one of four values set on the converter, for one-way
 * bindings that style an appointment by its position. The generic base holds the mapping, and the
 * two subclasses fix T to Thickness or CornerRadius so they can be declared in XAML.
 */
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
    public abstract class AgendaAppointmentPositionToConverterBase<T> : IValueConverter {
        public T FirstPosition { get; set; }
        public T MiddlePosition { get; set; }
        public T LastPosition { get; set; }
        public T SinglePosition { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Any value that is not an AgendaAppointmentPosition, or an undefined enum value,
            // converts to null.
            if(value is AgendaAppointmentPosition position) {
                return position switch {
                    AgendaAppointmentPosition.First => FirstPosition,
                    AgendaAppointmentPosition.Middle => MiddlePosition,
                    AgendaAppointmentPosition.Last => LastPosition,
                    AgendaAppointmentPosition.Single => SinglePosition,
                    _ => null
                };
            }
            return null;
        }

        /// <summary>
        /// Converting back is not supported; it always returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return null;
        }
    }

    public class AgendaAppointmentPositionToThicknessConverter : AgendaAppointmentPositionToConverterBase<Thickness> { }

    public class AgendaAppointmentPositionToCornerRadiusConverter : AgendaAppointmentPositionToConverterBase<CornerRadius> { }
}

/*
 * Converts between text and Mapping objects: a field name becomes a Mapping with that FieldName,
 * and a Mapping becomes its FieldName again. "(None)" or empty text stands for no mapping, which
 * is null.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Maui.Scheduler {
	public class MappingConverter : StringConverter {
		static string NoneString = "(None)";
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string field = value as string;
			// Any letter case of the marker counts, so "(none)" also yields null rather than a
			// Mapping.
			if(string.IsNullOrEmpty(field) || string.Compare(field, NoneString, true, CultureInfo.CurrentCulture) == 0)
				return null;
			return new Mapping() { FieldName = field };
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			Mapping mapping = value as Mapping;
			if(destinationType == typeof(Mapping))
				return mapping ?? ConvertFrom(context, culture, value);
			if(mapping != null)
				return mapping.FieldName;
			// Null or non-Mapping values are shown as the none marker.
			return NoneString;
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(Mapping) || base.CanConvertTo(context, destinationType);
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
	}
}

/*
 * Converts between time zone id strings and TimeZoneInfo objects, and offers the ids of the system
 * time zones as standard values. The id list is read once, when the type is initialized, and is
 * shared by every instance. GetStandardValues wraps that list in a new collection on each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using static System.TimeZoneInfo;

namespace DevExpress.Maui.Scheduler.Internal {
	public class TimeZoneInfoTypeConverter : StringConverter {
		static List<string> timeZoneIds = CreateDefaultValues();

		static List<string> CreateDefaultValues() {
			List<string> result = new List<string>();
			foreach (var zone in GetSystemTimeZones()) {
				result.Add(zone.Id);
			}
			return result;
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
			return true;
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
			return new StandardValuesCollection(timeZoneIds);
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return (sourceType == typeof(string));
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			// A value that is not a string reaches the lookup as null.
			string tzId = value as string;
			return TimeZoneEngine.FindSystemTimeZoneByIdOrDefault(tzId);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return (destinationType == typeof(string));
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			TimeZoneInfo tzi = value as TimeZoneInfo;
			// A null value, or one that is not a TimeZoneInfo, converts to the id of
			// TimeZoneEngine.Local.
			if (tzi == null)
				return TimeZoneEngine.Local.Id;
			return tzi.Id;
		}
	}
}

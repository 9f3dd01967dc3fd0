/*
 * Wraps the converter a mapping names so that it receives, as its parameter, the storage that
 * owns the mapping together with the caller's own parameter. A converter that implements
 * ISchedulerMappingConverter is called through that interface instead.
 */
using System.Globalization;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class SchedulerMappingConverterWrapper {
		/// <summary>
		/// Null when the mapping has no converter, so the default conversion applies.
		/// </summary>
		public static IValueConverter Create(Mapping mapping, SchedulerDataStorage scheduler) {
			if(mapping?.Converter == null)
				return null;
			return new Wrapper(mapping.Converter, scheduler);
		}
		class Wrapper : IValueConverter {
			readonly IValueConverter converter;
			readonly SchedulerDataStorage scheduler;
			public Wrapper(IValueConverter converter, SchedulerDataStorage scheduler) {
				this.converter = converter;
				this.scheduler = scheduler;
			}
			public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
				var p = new SchedulerMappingConverterParameter(scheduler, parameter);
				if(converter is ISchedulerMappingConverter schedulerConverter)
					return schedulerConverter.Convert(value, targetType, p);
				return converter.Convert(value, targetType, p, culture);
			}
			public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
				var p = new SchedulerMappingConverterParameter(scheduler, parameter);
				if(converter is ISchedulerMappingConverter schedulerConverter)
					return schedulerConverter.ConvertBack(value, targetType, p);
				return converter.ConvertBack(value, targetType, p, culture);
			}
		}
	}
	public static class NullableHelpers {
		/// <summary>
		/// Reference types and Nullable&lt;T&gt; accept null; other value types do not.
		/// </summary>
		public static bool CanAcceptNull(Type type) {
			return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
		}
	}
}

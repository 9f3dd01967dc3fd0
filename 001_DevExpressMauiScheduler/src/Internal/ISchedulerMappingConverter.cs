/*
 * Two-way value conversion contract that takes a target type and a parameter.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
	using System;

	public interface ISchedulerMappingConverter
	{
		object Convert(object obj, Type targetType, object parameter);
		object ConvertBack(object obj, Type targetType, object parameter);
	}
}

/*
 * Declares a named property accessor that gets and sets a value on an object, and a generic
 * predicate.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
	interface IPropertyInfoItem
	{
		string PropertyName { get; }
		object GetValue(object component);
		void SetValue(object component, object value);
	}

	public interface IPredicate<T>
	{
		bool Calculate(T obj);
	}
}

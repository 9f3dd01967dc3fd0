/*
 * Creates binders that tie properties of a target object to paths in a source object. New wraps
 * the target and source in a private implementation. Each Bind overload turns a property selector
 * or name into a DataBinding with a mode, optional getter and setter delegates and a fallback
 * value, and registers it through the base AddBinding. The overload returns the same binder, so
 * calls can be chained. UpdateTarget and UpdateSource forward a property name to the base class.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class DataBinder
	{
		public static IDataBinder<T> New<T>(T target, object source, bool weakSource = false) {
			return new IDataBinderImpl<T>(target, source, weakSource);
		}
		/// <summary>
		/// Splits a dotted path such as "A.B" into its segments. A null or empty path comes back as
		/// a one-element array holding that same value, not an empty array.
		/// </summary>
		public static string[] SplitPath(string path) {
			if (string.IsNullOrEmpty(path))
				return new string[] { path };
			return path.Split(new char[] { '.' }).ToArray();
		}
		class IDataBinderImpl<T>: DataBinderCore<T>, IDataBinder<T>
		{
			public IDataBinderImpl(T target, object source, bool weakSource)
				: base(target, source, weakSource)
			{
			}
			#region IDataBinder<T>

			/// <summary>
			/// Expression overloads reduce the selector to one property name through
			/// ExpressionHelper, which throws for a chain such as x =&gt; x.A.B.
			/// </summary>
			void IDataBinder<T>.UpdateTarget(Expression<Func<T, object>> boundProperty)
			{
				UpdateTarget(ExpressionHelper.GetPropertyName(boundProperty));
			}
			void IDataBinder<T>.UpdateTarget(string boundProperty)
			{
				UpdateTarget(boundProperty);
			}
			void IDataBinder<T>.UpdateSource(Expression<Func<T, object>> boundProperty)
			{
				UpdateSource(ExpressionHelper.GetPropertyName(boundProperty));
			}
			void IDataBinder<T>.UpdateSource(string boundProperty)
			{
				UpdateSource(boundProperty);
			}

			IDataBinder<T> IDataBinder<T>.BindOneTime<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, object fallbackValue)
			{
				// A null fallback becomes default(TProperty), so a bool property bound with no
				// fallback gets false instead of null.
				return Bind(DataBindingMode.OneTime, ExpressionHelper.GetPropertyName(property), null, null, sourcePath, fallbackValue == null ? default(TProperty) : fallbackValue);
			}
			IDataBinder<T> IDataBinder<T>.BindOneWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, object fallbackValue)
			{
				return Bind(DataBindingMode.OneWay, ExpressionHelper.GetPropertyName(property), null, null, sourcePath, fallbackValue == null ? default(TProperty) : fallbackValue);
			}
			IDataBinder<T> IDataBinder<T>.BindTwoWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, object fallbackValue)
			{
				return Bind(DataBindingMode.TwoWay, ExpressionHelper.GetPropertyName(property), null, null, sourcePath, fallbackValue == null ? default(TProperty) : fallbackValue);
			}

			/// <summary>
			/// These delegate overloads pass a null fallback with no value-type default, unlike the
			/// overloads above.
			/// </summary>
			IDataBinder<T> IDataBinder<T>.BindOneTime<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, Action<T, object> setProperty)
			{
				return Bind(DataBindingMode.OneTime, ExpressionHelper.GetPropertyName(property), null, setProperty, sourcePath, null);
			}
			IDataBinder<T> IDataBinder<T>.BindOneWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, Action<T, object> setProperty)
			{
				return Bind(DataBindingMode.OneWay, ExpressionHelper.GetPropertyName(property), null, setProperty, sourcePath, null);
			}
			IDataBinder<T> IDataBinder<T>.BindTwoWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, Func<T, Type, object> getProperty, Action<T, object> setProperty)
			{
				return Bind(DataBindingMode.TwoWay, ExpressionHelper.GetPropertyName(property), getProperty, setProperty, sourcePath, null);
			}

			/// <summary>
			/// The ToSource modes take only a getter delegate and no setter.
			/// </summary>
			IDataBinder<T> IDataBinder<T>.BindOneTimeToSource(string property, string sourcePath, Func<T, Type, object> getProperty)
			{
				return Bind(DataBindingMode.OneTimeToSource, property, getProperty, null, sourcePath, null);
			}

			IDataBinder<T> IDataBinder<T>.BindOneWayToSource(string property, string sourcePath, Func<T, Type, object> getProperty)
			{
				return Bind(DataBindingMode.OneWayToSource, property, getProperty, null, sourcePath, null);
			}

			/// <summary>
			/// String-name overloads use the property name as given and pass the fallback through
			/// unchanged.
			/// </summary>
			IDataBinder<T> IDataBinder<T>.BindOneTime(string property, string sourcePath, Action<T, object> setProperty, object fallbackValue)
			{
				return Bind(DataBindingMode.OneTime, property, null, setProperty, sourcePath, fallbackValue);
			}

			IDataBinder<T> IDataBinder<T>.BindOneWay(string property, string sourcePath, Action<T, object> setProperty, object fallbackValue)
			{
				return Bind(DataBindingMode.OneWay, property, null, setProperty, sourcePath, fallbackValue);
			}

			IDataBinder<T> IDataBinder<T>.BindTwoWay(string property, string sourcePath, Func<T, Type, object> getProperty, Action<T, object> setProperty, object fallbackValue)
			{
				return Bind(DataBindingMode.TwoWay, property, getProperty, setProperty, sourcePath, fallbackValue);
			}
			#endregion
			/// <summary>
			/// Each call adds a new binding, and nothing here checks for an existing binding on the
			/// same property.
			/// </summary>
			IDataBinderImpl<T> Bind(DataBinderCore<T>.DataBindingMode mode, string property, Func<T, Type, object> getProperty, Action<T, object> setProperty, string sourcePath, object fallbackValue)
			{
				AddBinding(new DataBinding(property, getProperty, setProperty, sourcePath) { FallbackValue = fallbackValue, Mode = mode });
				return this;
			}
		}
	}
}

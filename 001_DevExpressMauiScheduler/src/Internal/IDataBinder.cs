/*
 * Contract for binding properties of a T instance to source paths and for pushing values in either
 * direction. Bindings come in one-time, one-way and two-way forms. A property can be named by a
 * lambda expression or by a string. Each Bind call returns the binder, so a setup can be written
 * as one chain. The binder is IDisposable.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
    using System;
    using System.Linq.Expressions;

    public interface IDataBinder<T> : IDisposable {
		void UpdateSource(Expression<Func<T, object>> boundProperty);
		void UpdateSource(string boundProperty);
		/// <summary>
		/// UpdateSource and UpdateTarget each name the property either by expression or by string.
		/// </summary>
		void UpdateTarget(Expression<Func<T, object>> boundProperty);
		void UpdateTarget(string boundProperty);

		IDataBinder<T> BindOneTime<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, object fallbackValue = null);
		IDataBinder<T> BindOneWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, object fallbackValue = null);
		IDataBinder<T> BindTwoWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, object fallbackValue = null);

		/// <summary>
		/// These overloads take delegates that let the caller read or write the target property.
		/// Two-way binding needs both a getter and a setter.
		/// </summary>
		IDataBinder<T> BindOneTime<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, Action<T, object> setProperty);
		IDataBinder<T> BindOneWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, Action<T, object> setProperty);
		IDataBinder<T> BindTwoWay<TProperty>(Expression<Func<T, TProperty>> property, string sourcePath, Func<T, Type, object> getProperty, Action<T, object> setProperty);

		/// <summary>
		/// The ToSource forms take only a getter on T and no setter.
		/// </summary>
		IDataBinder<T> BindOneTimeToSource(string property, string sourcePath, Func<T, Type, object> getProperty);
		IDataBinder<T> BindOneWayToSource(string property, string sourcePath, Func<T, Type, object> getProperty);

		IDataBinder<T> BindOneTime(string property, string sourcePath, Action<T, object> setProperty, object fallbackValue);
		IDataBinder<T> BindOneWay(string property, string sourcePath, Action<T, object> setProperty, object fallbackValue);
		IDataBinder<T> BindTwoWay(string property, string sourcePath, Func<T, Type, object> getProperty, Action<T, object> setProperty, object fallbackValue = null);
	}
}

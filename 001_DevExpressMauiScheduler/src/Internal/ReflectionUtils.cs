/*
 * Creates objects and reads or writes properties by name through delegates that are compiled from
 * expression trees on first use and then reused. ReflectionUtils keeps one TypeInfoItem per type
 * in a per-thread cache, and that item lazily holds a ConstructorInfoItem, a DefaultInfoItem and
 * one property item per requested name. Plain names get a PropertyInfoItem, which converts
 * incoming values to the property type before assigning them. Dotted names get a
 * ComplexPropertyInfoItem, which walks a chain of PropertyInfoItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// Produces the boxed default of a type: null for reference types and a zeroed instance for
	/// value types, for example 0 for int.
	/// </summary>
	internal class DefaultInfoItem {
		public DefaultInfoItem(Type componentType) {
			this.ComponentType = componentType;
		}
		Type ComponentType { get; set; }
		Func<object> Getter { get { return this.getter ?? (this.getter = this.CompileGetter()); } }
		Func<object> getter;
		public object GetValue() {
			return this.Getter.Invoke();
		}
		Func<object> CompileGetter() {
			return Expression
				.Lambda<Func<object>>(
					Expression.Convert(
						Expression.Default(this.ComponentType), typeof(object)
					)
				).Compile();
		}
	}
	/// <summary>
	/// Builds objects of one type through three constructor delegates, one per argument count; each
	/// is compiled on its first call and reused afterwards.
	/// </summary>
	internal class ConstructorInfoItem {
		public ConstructorInfoItem(Type componentType) {
			this.ComponentType = componentType;
		}
		public Type ComponentType { get; private set; }
		Func<object> Getter { get; set; }
		Func<object, object> Getter1 { get; set; }
		Func<object, object, object> Getter2 { get; set; }
		public object CreateInstance() {
			if(this.Getter == null) {
				this.Getter = this.CompileGetter();
			}
			return this.Getter.Invoke();
		}
		public object CreateInstance(object arg) {
			if(this.Getter1 == null) {
				// The constructor is chosen from the first argument seen, and the compiled
				// delegate casts to that argument's runtime type, so later calls must pass an
				// argument castable to it.
				this.Getter1 = this.CompileGetter1(arg);
			}
			return this.Getter1.Invoke(arg);
		}
		public object CreateInstance(object arg1, object arg2) {
			if(this.Getter2 == null) {
				this.Getter2 = this.CompileGetter2(arg1, arg2);
			}
			return this.Getter2.Invoke(arg1, arg2);
		}
		/// <summary>
		/// Expression.New(Type) needs a parameterless constructor or a value type; otherwise
		/// building the expression throws.
		/// </summary>
		Func<object> CompileGetter() {
			return Expression
				.Lambda<Func<object>>(
					Expression.Convert(
						Expression.New(
							this.ComponentType
						), typeof(object)
					)
				).Compile();
		}
		Func<object, object> CompileGetter1(object arg) {
			ConstructorInfo valid = null;
			// Public and non-public constructors are searched, and the first one in
			// GetConstructors order whose single parameter accepts the argument's runtime type
			// wins. The argument must not be null, since its runtime type is read.
			foreach(var ctor in this.ComponentType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var ps = ctor.GetParameters();
				if(ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(arg.GetType())) {
					valid = ctor;
					break;
				}
			}
			if(valid == null)
				throw new ArgumentException("arg does not have constructor that takes 1 argument.");
			var parameter = Expression.Parameter(typeof(object), "p");
			return Expression
				.Lambda<Func<object, object>>(
					Expression.New(
						valid,
						Expression.Convert(parameter, arg.GetType())
					),
						parameter
				).Compile();
		}
		Func<object, object, object> CompileGetter2(object arg1, object arg2) {
			ConstructorInfo valid = null;
			var parameters = default(ParameterInfo[]);
			foreach(var ctor in this.ComponentType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				parameters = ctor.GetParameters();
				// Both parameter types must accept the runtime types of the arguments, in order.
				// Unlike the one-argument case, this delegate converts to the declared parameter
				// types.
				if(parameters.Length == 2 && parameters[0].ParameterType.IsAssignableFrom(arg1.GetType()) && parameters[1].ParameterType.IsAssignableFrom(arg2.GetType())) {
					valid = ctor;
					break;
				}
			}
			if(valid == null)
				throw new ArgumentException("arg1 does not have constructor that takes 2 arguments or second argument is not assignmable from arg2.");
			var parameterArg1 = Expression.Parameter(typeof(object), "arg1");
			var parameterArg2 = Expression.Parameter(typeof(object), "arg2");
			return Expression
				.Lambda<Func<object, object, object>>(
					Expression.New(
						valid,
						Expression.Convert(parameterArg1, parameters[0].ParameterType),
						Expression.Convert(parameterArg2, parameters[1].ParameterType)
					),
						parameterArg1,
						parameterArg2
				).Compile();
		}
	}
	/// <summary>
	/// Per-type cache entry. Property descriptors are read once here from the type, not from an
	/// instance, and the other items are created on first need.
	/// </summary>
	internal class TypeInfoItem {
		public TypeInfoItem(Type componentType) {
			this.ComponentType = componentType;
			this.PropertyDescriptors = TypeDescriptor.GetProperties(componentType);
		}
		public Type ComponentType { get; private set; }
		Dictionary<string, IPropertyInfoItem> Properties { get; set; }
		PropertyDescriptorCollection PropertyDescriptors { get; set; }
		DefaultInfoItem DefaultInfoItem { get; set; }
		ConstructorInfoItem ConstructorInfoItem { get; set; }
		public object CreateInstance() {
			if(ConstructorInfoItem == null)
				this.ConstructorInfoItem = new ConstructorInfoItem(ComponentType);
			return this.ConstructorInfoItem.CreateInstance();
		}
		public object CreateInstance(object arg) {
			if(ConstructorInfoItem == null)
				this.ConstructorInfoItem = new ConstructorInfoItem(ComponentType);
			return this.ConstructorInfoItem.CreateInstance(arg);
		}
		public object CreateInstance(object arg1, object arg2) {
			if(ConstructorInfoItem == null)
				this.ConstructorInfoItem = new ConstructorInfoItem(ComponentType);
			return this.ConstructorInfoItem.CreateInstance(arg1, arg2);
		}
		public object GetPropertyValue(object component, string propertyName) {
			if(Properties == null)
				Properties = new Dictionary<string, IPropertyInfoItem>();
			// Items are cached by name, and the get and set paths share this dictionary, so
			// whichever call comes first builds the item that the other reuses.
			IPropertyInfoItem item = Properties.Get(propertyName);
			if(item == null) {
				// A dotted name such as "Owner.Name" is resolved against this component's current
				// values, and the resulting chain is reused for every later component of this
				// type.
				if(propertyName.Contains('.')) {
					item = new ComplexPropertyInfoItem(component, propertyName);
				} else {
					// The descriptor is null when TypeDescriptor does not list the name, and
					// PropertyInfoItem then falls back to reflection for the property type.
					item = new PropertyInfoItem(this.ComponentType, propertyName, PropertyDescriptors[propertyName]);
				}
				Properties[propertyName] = item;
			}
			return item.GetValue(component);
		}
		public void SetPropertyValue(object component, string propertyName, object value) {
			if(Properties == null)
				Properties = new Dictionary<string, IPropertyInfoItem>();
			IPropertyInfoItem item = Properties.Get(propertyName);
			if(item == null) {
				if(propertyName.Contains('.')) {
					item = new ComplexPropertyInfoItem(component, propertyName);
				} else {
					item = new PropertyInfoItem(this.ComponentType, propertyName, PropertyDescriptors[propertyName]);
				}
				Properties[propertyName] = item;
			}
			item.SetValue(component, value);
		}
		public object GetDefaultValue() {
			if(this.DefaultInfoItem == null)
				this.DefaultInfoItem = new DefaultInfoItem(this.ComponentType);
			return this.DefaultInfoItem.GetValue();
		}
	}
	internal class PropertyInfoItem : IPropertyInfoItem {
		public PropertyInfoItem(Type objectType, string propertyName, PropertyDescriptor propertyDescriptor) {
			this.ComponentType = objectType;
			this.PropertyName = propertyName;
			this.PropertyType = propertyDescriptor != null ? propertyDescriptor.PropertyType : objectType.GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).PropertyType;
			// The converter comes only from a descriptor; on the reflection fallback it stays
			// null, and ConvertValue then relies on Convert.ChangeType.
			this.Converter = propertyDescriptor?.Converter;
		}
		public PropertyInfoItem(System.ComponentModel.PropertyDescriptor customPropertyDescriptor) {
			this.CustomPropertyDescriptor = customPropertyDescriptor;
			this.Converter = customPropertyDescriptor.Converter;
			// Descriptor-backed items read and write through the descriptor, so a property
			// supplied by a custom type descriptor need not exist on the CLR type for compiled
			// expressions.
			this.getter = component => CustomPropertyDescriptor.GetValue(component);
			this.setter = (component, value) => CustomPropertyDescriptor.SetValue(component, this.ConvertValue(value, true));
			this.PropertyType = customPropertyDescriptor.PropertyType;
		}
		public string PropertyName { get; private set; }
		public Type PropertyType { get; private set; }
		Type ComponentType { get; set; }
		TypeConverter Converter { get; set; }
		Func<object, object> Getter { get { return this.getter ?? (this.getter = this.CompileGetter()); } }
		Action<object, object> Setter { get { return this.setter ?? (this.setter = this.CompileSetter()); } }
		Func<object, object> getter;
		Action<object, object> setter;
		System.ComponentModel.PropertyDescriptor CustomPropertyDescriptor { get; set; }
		public object GetValue(object component) {
			return this.Getter.Invoke(component);
		}
		public void SetValue(object component, object value) {
			object newValue = value;
			// A null for a non-nullable type is replaced by the type's default, for example 0 for
			// an int property, so the unboxing cast in the compiled setter does not fail on null.
			if(value == null && !NullableHelpers.CanAcceptNull(this.PropertyType)) {
				newValue = ReflectionUtils.GetDefaultValue(this.PropertyType);
			}
			this.Setter.Invoke(component, this.ConvertValue(newValue, true));
		}
		/// <summary>
		/// Tries the cheapest step first. A null value, a missing type or an already assignable
		/// value passes through, and an enum accepts its underlying type as is. After that come the
		/// TypeConverter and finally Convert.ChangeType with the chosen culture.
		/// </summary>
		object ConvertValue(object val, bool useCurrentCulture) {
			Type dataType = GetDataType();
			bool propIsNull = val == null;
			Type type = propIsNull ? null : val.GetType();
			if(propIsNull || dataType == null || dataType.IsAssignableFrom(type)) {
				return val;
			}
			if(dataType.IsEnum && Enum.GetUnderlyingType(dataType) == type) {
				return val;
			}
			if(this.Converter != null && this.Converter.CanConvertFrom(type)) {
				try {
					if(useCurrentCulture) {
						return this.Converter.ConvertFrom(val);
					}
					return this.Converter.ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, val);
				} catch {
					if(val is string && ((string)val).Length == 0 && !NullableHelpers.CanAcceptNull(this.PropertyType)) {
						return ReflectionUtils.GetDefaultValue(this.PropertyType);
					}
				}
			}
			if(useCurrentCulture) {
				return Convert.ChangeType(val, dataType, System.Globalization.CultureInfo.CurrentCulture);
			}
			return Convert.ChangeType(val, dataType, System.Globalization.CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Unwraps Nullable&lt;T&gt; to T, for example int? to int, because Convert.ChangeType
		/// cannot target a nullable type.
		/// </summary>
		Type GetDataType() {
			Type type = PropertyType;
			if(type != null) {
				Type underlyingType = Nullable.GetUnderlyingType(type);
				if(underlyingType != null) {
					type = underlyingType;
				}
			}
			return type;
		}
		Func<object, object> CompileGetter() {
			var instance = Expression.Parameter(typeof(object), "p");
			return Expression.Lambda<Func<object, object>>(
				Expression.Convert(
					Expression.Property(
						Expression.Convert(instance, this.ComponentType),
						this.PropertyName
					), typeof(object)
				), instance
			).Compile();
		}
		Action<object, object> CompileSetter() {
			var instance = Expression.Parameter(typeof(object), "instance");
			var ctxProperty = Expression.Property(Expression.Convert(instance, this.ComponentType), this.PropertyName);
			var value = Expression.Parameter(typeof(object), "value");
			// The value is cast to the property's own type, so it must already have that type;
			// this is why SetValue runs ConvertValue first.
			return Expression.Lambda<Action<object, object>>(Expression.Assign(ctxProperty, Expression.Convert(value, ctxProperty.Type)), instance, value).Compile();
		}
	}
	internal class ComplexPropertyInfoItem : IPropertyInfoItem {
		List<PropertyInfoItem> propertyChain;
		public ComplexPropertyInfoItem(object instance, string propertyName) {
			this.ObjectType = instance.GetType();
			this.PropertyName = propertyName;
			InitPropertyChain(instance, propertyName);
			InitGetterAndSetter();
		}
		#region IPropertyInfoItem Members
		public string PropertyName { get; private set; }
		public Type PropertyType { get { return propertyChain == null || propertyChain.Count == 0 ? null : propertyChain.Last().PropertyType; } }
		Type ObjectType { get; set; }
		Func<object, object> Getter { get; set; }
		Action<object, object> Setter { get; set; }
		public object GetValue(object component) {
			return this.Getter.Invoke(component);
		}
		public void SetValue(object component, object value) {
			this.Setter.Invoke(component, value);
		}
		#endregion
		#region Helpers
		void InitPropertyChain(object instance, string propertyName) {
			string[] parts = propertyName.Split('.');
			propertyChain = new List<PropertyInfoItem>(parts.Length);
			var currentPropertyContainer = instance;
			for(int i = 0; i < parts.Length; i++) {
				// Each segment is looked up on the runtime object reached so far, so that
				// instance's descriptors, custom ones included, are used. An unknown segment
				// empties the chain, and after that reads yield null and writes do nothing.
				PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(currentPropertyContainer)[parts[i]];
				if(propertyDescriptor == null) {
					propertyChain.Clear();
					return;
				}
				// Objects with their own type descriptor use the descriptor-backed item, and
				// others get compiled accessors for their runtime type.
				PropertyInfoItem propertyInfo = currentPropertyContainer is ICustomTypeDescriptor ? new PropertyInfoItem(propertyDescriptor) : new PropertyInfoItem(currentPropertyContainer.GetType(), parts[i], propertyDescriptor);
				propertyChain.Add(propertyInfo);
				currentPropertyContainer = propertyInfo.GetValue(currentPropertyContainer);
			}
		}
		void InitGetterAndSetter() {
			Getter = (component) => {
				if(propertyChain.Count == 0)
					return null;
				object instance = component;
				for(int i = 0; i < propertyChain.Count; i++) {
					if(instance == null)
						return null;
					instance = propertyChain[i].GetValue(instance);
				}
				return instance;
			};
			// Reads every segment but the last to reach the owner, then writes the last one. For
			// "Owner.Name" it reads Owner from the component, then sets Name on it.
			Setter = (component, value) => {
				if(propertyChain.Count == 0)
					return;
				object instance = component;
				for(int i = 0; i < propertyChain.Count - 1; i++) {
					instance = propertyChain[i].GetValue(instance);
				}
				propertyChain.Last().SetValue(instance, value);
			};
		}
		#endregion
	}
	public static class ReflectionUtils {
		/// <summary>
		/// A ThreadStatic field must be initialised lazily, since an initializer would run for one
		/// thread only. Each thread therefore gets its own cache and its own compiled delegates,
		/// without locking.
		/// </summary>
		[ThreadStatic]
		static Dictionary<Type, TypeInfoItem> typeCache;
		static Dictionary<Type, TypeInfoItem> TypeCache {
			get { return typeCache ?? (typeCache = new Dictionary<Type, TypeInfoItem>()); }
		}
		public static object CreateInstance(Type type) {
			return GetTypeInfo(type).CreateInstance();
		}
		public static object CreateInstance(Type type, object arg) {
			return GetTypeInfo(type).CreateInstance(arg);
		}
		public static object CreateInstance(Type type, object arg1, object arg2) {
			return GetTypeInfo(type).CreateInstance(arg1, arg2);
		}
		/// <summary>
		/// The instance must not be null, because its runtime type selects the cache entry.
		/// </summary>
		public static object GetPropertyValue(object instance, string propertyName) {
			return GetTypeInfo(instance.GetType()).GetPropertyValue(instance, propertyName);
		}
		public static void SetPropertyValue(object instance, string propertyName, object value) {
			GetTypeInfo(instance.GetType()).SetPropertyValue(instance, propertyName, value);
		}
		public static object GetDefaultValue(Type type) {
			return GetTypeInfo(type).GetDefaultValue();
		}
		static TypeInfoItem GetTypeInfo(Type type) {
			return TypeCache.GetOrAdd(type, () => new TypeInfoItem(type));
		}
	}
}

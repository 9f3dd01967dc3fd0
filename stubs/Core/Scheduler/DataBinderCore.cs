// Stand-in for the vendor's data-binding engine that the scheduler's DataBinder builds on: it
// links named properties of a target object to paths on a source object (plain properties,
// nested paths, or string-keyed dictionaries such as ExpandoObject), in one of five directions,
// and follows change notices of both sides.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.Maui {
	public class DataBinderCore<T> : IDisposable {
		public enum DataBindingMode { OneTime, OneWay, TwoWay, OneTimeToSource, OneWayToSource }
		public class DataBinding {
			public DataBinding(string property, Func<T, Type, object> getProperty, Action<T, object> setProperty, string sourcePath) {
				Property = property;
				GetProperty = getProperty;
				SetProperty = setProperty;
				SourcePath = sourcePath;
			}
			public string Property { get; }
			public Func<T, Type, object> GetProperty { get; }
			public Action<T, object> SetProperty { get; }
			public string SourcePath { get; }
			public object FallbackValue { get; set; }
			public DataBindingMode Mode { get; set; }
			internal bool ToTarget => Mode == DataBindingMode.OneTime || Mode == DataBindingMode.OneWay || Mode == DataBindingMode.TwoWay;
			internal bool FollowsSource => Mode == DataBindingMode.OneWay || Mode == DataBindingMode.TwoWay;
			internal bool ToSource => Mode == DataBindingMode.TwoWay || Mode == DataBindingMode.OneWayToSource || Mode == DataBindingMode.OneTimeToSource;
			internal bool FollowsTarget => Mode == DataBindingMode.TwoWay || Mode == DataBindingMode.OneWayToSource;
			internal string FirstSegment => SourcePath == null ? null : SourcePath.Split('.')[0];
		}

		readonly T target;
		readonly object source;
		readonly WeakReference weakSource;
		readonly List<DataBinding> bindings = new List<DataBinding>();
		int updatingTarget;
		int updatingSource;
		bool disposed;

		public DataBinderCore(T target, object source, bool weakSource) {
			this.target = target;
			if(weakSource)
				this.weakSource = new WeakReference(source);
			else
				this.source = source;
			if(target is INotifyPropertyChanged targetNotify)
				targetNotify.PropertyChanged += OnTargetPropertyChanged;
			if(source is INotifyPropertyChanged sourceNotify)
				sourceNotify.PropertyChanged += OnSourcePropertyChanged;
		}
		protected object Source => weakSource != null ? weakSource.Target : source;

		/// <summary>
		/// Registers the binding and applies it once: from the source for the OneTime, OneWay and
		/// TwoWay modes, to the source for the two ToSource modes.
		/// </summary>
		public void AddBinding(DataBinding binding) {
			bindings.Add(binding);
			if(binding.ToTarget)
				UpdateTarget(binding);
			else
				UpdateSource(binding);
		}
		public void UpdateSource(string property) {
			foreach(DataBinding binding in bindings.Where(x => x.Property == property && x.ToSource).ToList())
				UpdateSource(binding);
		}
		public void UpdateTarget(string property) {
			foreach(DataBinding binding in bindings.Where(x => x.Property == property && x.ToTarget).ToList())
				UpdateTarget(binding);
		}
		void UpdateTarget(DataBinding binding) {
			object value;
			if(!TryGetPathValue(Source, binding.SourcePath, out value, out _))
				value = binding.FallbackValue;
			updatingTarget++;
			try {
				if(binding.SetProperty != null)
					binding.SetProperty(target, value);
				else
					SetMember(target, binding.Property, value);
			} finally {
				updatingTarget--;
			}
		}
		void UpdateSource(DataBinding binding) {
			object src = Source;
			if(src == null)
				return;
			TryGetPathValue(src, binding.SourcePath, out _, out Type sourceType);
			object value = binding.GetProperty != null ? binding.GetProperty(target, sourceType ?? typeof(object)) : GetMember(target, binding.Property);
			updatingSource++;
			try {
				SetPathValue(src, binding.SourcePath, value);
			} finally {
				updatingSource--;
			}
		}
		void OnTargetPropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(updatingTarget > 0 || disposed)
				return;
			foreach(DataBinding binding in bindings.Where(x => x.Property == e.PropertyName && x.FollowsTarget).ToList())
				UpdateSource(binding);
		}
		void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(updatingSource > 0 || disposed)
				return;
			foreach(DataBinding binding in bindings.Where(x => x.FollowsSource && (string.IsNullOrEmpty(e.PropertyName) || x.FirstSegment == e.PropertyName)).ToList())
				UpdateTarget(binding);
		}
		public void Dispose() {
			if(disposed)
				return;
			disposed = true;
			if(target is INotifyPropertyChanged targetNotify)
				targetNotify.PropertyChanged -= OnTargetPropertyChanged;
			if(Source is INotifyPropertyChanged sourceNotify)
				sourceNotify.PropertyChanged -= OnSourcePropertyChanged;
			bindings.Clear();
		}

		static bool TryGetPathValue(object obj, string path, out object value, out Type type) {
			value = null;
			type = null;
			if(obj == null || string.IsNullOrEmpty(path))
				return false;
			string[] parts = path.Split('.');
			for(int i = 0; i < parts.Length; i++) {
				if(obj == null)
					return false;
				if(!TryGetMember(obj, parts[i], out obj, out type))
					return false;
			}
			value = obj;
			return true;
		}
		static void SetPathValue(object obj, string path, object value) {
			if(obj == null || string.IsNullOrEmpty(path))
				return;
			string[] parts = path.Split('.');
			for(int i = 0; i < parts.Length - 1; i++) {
				if(!TryGetMember(obj, parts[i], out obj, out _) || obj == null)
					return;
			}
			SetMember(obj, parts[parts.Length - 1], value);
		}
		static bool TryGetMember(object obj, string name, out object value, out Type type) {
			if(obj is IDictionary<string, object> dictionary) {
				dictionary.TryGetValue(name, out value);
				type = value?.GetType() ?? typeof(object);
				return true;
			}
			if(obj is IDictionary plainDictionary) {
				value = plainDictionary.Contains(name) ? plainDictionary[name] : null;
				type = value?.GetType() ?? typeof(object);
				return true;
			}
			PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
			if(property == null || !property.CanRead || property.GetIndexParameters().Length > 0) {
				value = null;
				type = null;
				return false;
			}
			value = property.GetValue(obj);
			type = property.PropertyType;
			return true;
		}
		static object GetMember(object obj, string name) {
			TryGetMember(obj, name, out object value, out _);
			return value;
		}
		/// <summary>
		/// Values are converted to the property's type where they differ (a null becomes the
		/// default of a value type).
		/// </summary>
		static void SetMember(object obj, string name, object value) {
			if(obj is IDictionary<string, object> dictionary) {
				dictionary[name] = value;
				return;
			}
			if(obj is IDictionary plainDictionary) {
				plainDictionary[name] = value;
				return;
			}
			PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(property == null || !property.CanWrite)
				return;
			property.SetValue(obj, ConvertTo(value, property.PropertyType));
		}
		static object ConvertTo(object value, Type type) {
			Type underlying = Nullable.GetUnderlyingType(type);
			if(value == null || value is DBNull)
				return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
			if(type.IsInstanceOfType(value))
				return value;
			Type actual = underlying ?? type;
			if(actual.IsEnum)
				return Enum.ToObject(actual, value);
			if(value is IConvertible && typeof(IConvertible).IsAssignableFrom(actual))
				return System.Convert.ChangeType(value, actual, System.Globalization.CultureInfo.InvariantCulture);
			TypeConverter converter = TypeDescriptor.GetConverter(actual);
			if(converter.CanConvertFrom(value.GetType()))
				return converter.ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, value);
			return value;
		}
	}
}

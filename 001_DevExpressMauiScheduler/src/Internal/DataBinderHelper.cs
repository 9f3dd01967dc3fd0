/*
 * Reads, writes and types named properties of arbitrary objects. Each public method checks the
 * object in a fixed order: DynamicObject, any string-keyed dictionary, DataRowView, DataRow, and
 * otherwise a CacheItem built from TypeDescriptor properties. Lookups of a CacheItem first try a
 * per-thread memo of the last type or last ICustomTypeDescriptor instance, then a dictionary keyed
 * by type and shared by all threads. Values go through ReflectionUtils, and only GetPropertyType
 * reads the cached descriptors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class DataBinderHelper
	{
		/// <summary>
		/// Each thread keeps its own last-hit memo, so reading it needs no lock. The WeakReference
		/// does not keep the last descriptor object alive.
		/// </summary>
		[ThreadStatic]
		static WeakReference? lastObj;
		[ThreadStatic]
		static Type? lastType;
		[ThreadStatic]
		static CacheItem lastTypeCache;
		[ThreadStatic]
		static CacheItem lastObjCache;
		/// <summary>
		/// Shared across threads, unlike the memo fields, and maps a runtime type to its
		/// descriptors.
		/// </summary>
		static Dictionary<Type, CacheItem> typeCache;
		static Dictionary<Type, CacheItem> TypeCache {
			get { return typeCache = typeCache ?? new Dictionary<Type, CacheItem>(); }
		}
		/// <summary>
		/// Dynamic, dictionary and row sources report object for every member, since they expose no
		/// declared type.
		/// </summary>
		public static Type GetPropertyType(object obj, string property) {
			var dynamicObject = obj as DynamicObject;
			if (dynamicObject != null)
				return typeof(object);
			// This check comes before the row checks and matches any IDictionary<string, object>,
			// not only ExpandoObject.
			var expandoObject = obj as IDictionary<string, object>;
			if (expandoObject != null)
				return typeof(object);
			var dataRowView = obj as DataRowView;
			if (dataRowView != null)
				return typeof(object);
			var dataRow = obj as DataRow;
			if (dataRow != null)
				return typeof(object);
			return GetCache(obj).GetType(obj, property);
		}
		public static object? GetPropertyValue(object obj, string property) {
			var dynamicObject = obj as DynamicObject;
			if (dynamicObject != null)
				return DynamicObjectGetValue(dynamicObject, property);
			var expandoObject = obj as IDictionary<string, object>;
			if (expandoObject != null)
				return ExpandoGetValue(expandoObject, property);
			var dataRowView = obj as DataRowView;
			// Row indexers look up by column name. An unknown column throws, unlike the dictionary
			// branch, which returns null.
			if (dataRowView != null)
				return dataRowView[property];
			var dataRow = obj as DataRow;
			if (dataRow != null)
				return dataRow[property];
			return GetCache(obj).GetValue(obj, property);
		}
		public static void SetPropertyValue(object obj, string property, object value) {
			var dynamicObject = obj as DynamicObject;
			if (dynamicObject != null) {
				DynamicObjectSetValue(dynamicObject, property, value);
				return;
			}
			var expandoObject = obj as IDictionary<string, object>;
			if (expandoObject != null) {
				ExpandoSetValue(expandoObject, property, value);
				return;
			}
			var dataRowView = obj as DataRowView;
			if (dataRowView != null) {
				dataRowView[property] = value;
				return;
			}
			var dataRow = obj as DataRow;
			if (dataRow != null) {
				dataRow[property] = value;
				return;
			}
			GetCache(obj).SetValue(obj, property, value);
		}

		static CacheItem GetCache(object obj) {
			// Custom descriptors are cached per instance, because their property sets can differ
			// between objects of one type.
			ICustomTypeDescriptor ictd = obj as ICustomTypeDescriptor;
			if (ictd != null) return GetCacheForICustomTypeDescriptor(ictd);
			var key = obj.GetType();
			// Repeated calls with the same type on one thread skip the lock.
			if (lastType == key)
				return lastTypeCache;
			CacheItem result;
			// The lookup and the write both run under one lock on the shared dictionary.
			var cache = TypeCache;
			lock (cache) {
				if (!cache.TryGetValue(key, out result)) {
					result = new CacheItem(TypeDescriptor.GetProperties(obj));
					cache[key] = result;
				}
			}
			lastType = key;
			lastTypeCache = result;
			return result;
		}

		static CacheItem GetCacheForICustomTypeDescriptor(ICustomTypeDescriptor obj) {
			// Only the last instance is remembered, so alternating between two descriptor objects
			// rebuilds the CacheItem every time.
			if (lastObj != null && lastObj.Target == obj)
				return lastObjCache;
			lastObj = new WeakReference(obj, false);
			lastObjCache = new CacheItem(obj.GetProperties());
			return lastObjCache;
		}
		class CacheItem
		{
			PropertyDescriptorCollection pdc;
			public CacheItem(PropertyDescriptorCollection pdc)
			{
				this.pdc = pdc;
			}
			public object? GetValue(object obj, string prop) {
				return ReflectionUtils.GetPropertyValue(obj, prop);
			}
			public void SetValue(object obj, string prop, object value) {
				ReflectionUtils.SetPropertyValue(obj, prop, value);
			}
			public Type GetType(object obj, string prop) {
				// PropertyDescriptorCollection returns null for an unknown name, so reading
				// PropertyType then throws.
				return pdc[prop].PropertyType;
			}
		}

		static object ExpandoGetValue(IDictionary<string, object> obj, string prop) {
			object result;
			if (obj.TryGetValue(prop, out result))
				return result;
			return null;
		}
		static void ExpandoSetValue(IDictionary<string, object> obj, string prop, object value) {
			obj[prop] = value;
		}
		/// <summary>
		/// These binders carry only the member name with ignoreCase set to true. Their fallbacks
		/// return null because they are passed straight to TryGetMember and TrySetMember.
		/// </summary>
		class DynamicObjectGetMemberBinder : GetMemberBinder
		{
			public DynamicObjectGetMemberBinder(string name)
				: base(name, true)
			{
			}
			public override DynamicMetaObject FallbackGetMember(DynamicMetaObject target, DynamicMetaObject errorSuggestion)
			{
				return null;
			}
		}
		class DynamicObjectSetMemberBinder : SetMemberBinder
		{
			public DynamicObjectSetMemberBinder(string name)
				: base(name, true)
			{
			}
			public override DynamicMetaObject FallbackSetMember(DynamicMetaObject target, DynamicMetaObject value, DynamicMetaObject errorSuggestion)
			{
				return null;
			}
		}
		static object? DynamicObjectGetValue(DynamicObject obj, string prop) {
			object result;
			if (obj.TryGetMember(new DynamicObjectGetMemberBinder(prop), out result))
				return result;
			return null;
		}
		static void DynamicObjectSetValue(DynamicObject obj, string prop, object value) {
			obj.TrySetMember(new DynamicObjectSetMemberBinder(prop), value);
		}
	}
}

// Stand-in for the Android runtime's type manager (Java class name -> managed binding type) and
// its event helper for listener-backed .NET events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly object sync = new object ();
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (sync)
				for (int k = 0; k < packages.Length; k++)
					TypeManager.packages.Add ((packages [k], lookups [k]));
		}

		/// <summary>Finds "javaType:Managed.Type" in a mapping table and returns the managed name.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			var entry = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return entry?.Substring (prefix.Length);
		}

		/// <summary>The managed type registered for a Java class, or null.</summary>
		public static Type LookupType (string javaClass)
		{
			Scan ();
			lock (sync) {
				var pkg = javaClass.LastIndexOf ('/') < 0 ? "" : javaClass.Substring (0, javaClass.LastIndexOf ('/'));
				foreach (var (p, lookup) in packages)
					if (p == pkg && lookup (javaClass) is Type t)
						return t;
				return registered.TryGetValue (javaClass, out var r) ? r : null;
			}
		}

		/// <summary>Reads the [Register] class names of newly loaded assemblies and runs their
		/// package registrations, as the runtime does at start.</summary>
		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (sync)
					if (!scanned.Add (asm))
						continue;
				if (asm.IsDynamic)
					continue;
				Type[] types;
				try {
					types = asm.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types) {
					if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute a && !t.IsInterface && !t.ContainsGenericParameters && !t.Name.EndsWith ("Invoker", StringComparison.Ordinal))
						lock (sync)
							registered.TryAdd (a.Name, t);
				}
				asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
		}

		/// <summary>The type of a new peer for a Java object of the given class, asked for as
		/// <paramref name="requested"/>: the registered type when it fits, else the requested type;
		/// an interface or abstract class gives its invoker.</summary>
		internal static Type GetPeerType (string javaClass, Type requested)
		{
			var t = LookupType (javaClass);
			if (t == null || !requested.IsAssignableFrom (t))
				t = requested;
			if (t.IsInterface || t.IsAbstract)
				t = Invoker (t) ?? throw new NotSupportedException ($"No invoker for {t} to wrap a {javaClass}.");
			return t;
		}

		static Type Invoker (Type t)
		{
			var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			var byConnector = string.IsNullOrEmpty (name) ? null : t.Assembly.GetType (name.Split (',') [0].Trim ());
			return byConnector ?? t.Assembly.GetType (t.FullName + "Invoker");
		}
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}

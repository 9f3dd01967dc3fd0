// Stand-in for the Java virtual machine behind the Android runtime: Java objects live here, in
// memory. Each object keeps its class name, how it was made (constructor signature or static
// factory call, with the arguments), its field values and every call made on it, so a caller can
// read back what reached the native side. Nothing the native library would compute is computed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>One Java object held in memory.</summary>
	public sealed class JavaInstance
	{
		readonly List<JavaCall> calls = new List<JavaCall> ();
		readonly Dictionary<string, object> results = new Dictionary<string, object> ();

		internal JavaInstance (IntPtr handle, string className, object value)
		{
			Handle = handle;
			ClassName = className;
			Value = value;
		}

		public IntPtr Handle { get; }
		/// <summary>JNI class name, e.g. "com/example/views/DayView" or "[I".</summary>
		public string ClassName { get; }
		/// <summary>The constructor (member = its signature) or static factory call that made the object.</summary>
		public JavaCall CreatedBy { get; internal set; }
		/// <summary>Content of strings, boxed numbers, arrays (primitive arrays or JavaInstance[]), lists (List&lt;object&gt;) and maps.</summary>
		public object Value { get; internal set; }
		readonly List<IJavaPeerable> peers = new List<IJavaPeerable> ();

		/// <summary>The managed peer bound first to the object, if any (wrappers made later may add more).</summary>
		public IJavaPeerable Peer {
			get { lock (peers) return peers.FirstOrDefault (); }
		}

		internal IJavaPeerable PeerOfType (Type type)
		{
			lock (peers) return peers.FirstOrDefault (type.IsInstanceOfType);
		}

		internal void AddPeer (IJavaPeerable peer)
		{
			lock (peers)
				if (!peers.Contains (peer))
					peers.Add (peer);
		}

		internal void RemovePeer (IJavaPeerable peer)
		{
			lock (peers) peers.Remove (peer);
		}
		/// <summary>Field values by encoded field id ("density.F"); objects are JavaInstance.</summary>
		public IDictionary<string, object> Fields { get; } = new Dictionary<string, object> ();

		public IReadOnlyList<JavaCall> Calls {
			get { lock (calls) return calls.ToArray (); }
		}

		/// <summary>The calls of one Java method, by name ("setAllowSwipe") or encoded id ("setAllowSwipe.(Z)V").</summary>
		public IReadOnlyList<JavaCall> CallsOf (string member) => Calls.Where (c => c.Matches (member)).ToArray ();

		/// <summary>Sets what a method of this object returns (a value, or a Func&lt;JavaCall, object&gt;).</summary>
		public void SetResult (string member, object value)
		{
			lock (results) results [member] = value;
		}

		/// <summary>The object as a managed value: string, number, array, or a managed peer of type T.</summary>
		public T As<T> () => (T) JavaSide.FromJava (this, typeof (T));

		/// <summary>Elements of an array or list.</summary>
		public IReadOnlyList<JavaInstance> Elements => Value switch {
			JavaInstance[] a => a,
			IList l => l.Cast<object> ().Select (JavaSide.ToJava).ToArray (),
			_ => Array.Empty<JavaInstance> (),
		};

		/// <summary>Calls a Java method of this object from the Java side, as a native caller would:
		/// through the JNI callback its binding registers (the [Register] connector), so a managed
		/// override or interface implementation runs. Member: "tap.(Lcom/x/HitInfo;)V". Object
		/// arguments may be peers, JavaInstance, strings or arrays; an object result comes back as JavaInstance.</summary>
		public object CallFromJava (string member, params object[] arguments)
		{
			var peer = Peer ?? throw new InvalidOperationException ($"{this} has no managed peer to call.");
			var name = member.Substring (0, member.IndexOf ('.'));
			var signature = member.Substring (member.IndexOf ('.') + 1);
			var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
			var types = new List<Type> ();
			for (var t = peer.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (peer.GetType ().GetInterfaces ());
			var found = types.SelectMany (t => t.GetMethods (flags).Select (m => (t, reg: System.Reflection.CustomAttributeExtensions.GetCustomAttribute<Android.Runtime.RegisterAttribute> (m))))
				.FirstOrDefault (x => x.reg != null && x.reg.Name == name && x.reg.Signature == signature);
			if (found.reg == null || string.IsNullOrEmpty (found.reg.Connector))
				throw new MissingMethodException ($"{peer.GetType ()} registers no Java method {member}.");
			var parts = found.reg.Connector.Split (':');
			var owner = parts.Length > 1 ? found.t.Assembly.GetType (parts [1].Split (',') [0].Trim ()) ?? Type.GetType (parts [1]) : found.t;
			var handler = (Delegate) owner.GetMethod (parts [0], System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke (null, null);
			var ps = handler.Method.GetParameters ();
			var values = new object [ps.Length];
			values [0] = IntPtr.Zero;
			values [1] = Handle;
			for (int k = 2; k < ps.Length; k++) {
				var a = arguments [k - 2];
				values [k] = ps [k].ParameterType == typeof (IntPtr) && !(a is IntPtr) ? JavaSide.ToJava (a)?.Handle ?? IntPtr.Zero : Convert.ChangeType (a, ps [k].ParameterType);
			}
			object result;
			try {
				result = handler.DynamicInvoke (values);
			} catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
			return result is IntPtr h ? JavaSide.Get (h) : result;
		}

		internal void Record (JavaCall call)
		{
			lock (calls) calls.Add (call);
		}

		internal bool TryGetResult (JavaCall call, out object value)
		{
			lock (results) {
				if (results.TryGetValue (call.Member, out value) || results.TryGetValue (call.Name, out value))
					return true;
			}
			return false;
		}

		public override string ToString () => Value is string || (Value != null && Value.GetType ().IsPrimitive) ? $"{ClassName}@{Handle:x}({Value})" : $"{ClassName}@{Handle:x}";
	}

	/// <summary>One call that reached the Java side: a method, a constructor or a static factory.</summary>
	public sealed class JavaCall
	{
		internal JavaCall (string declaringClass, string member, JavaInstance target, object[] arguments)
		{
			DeclaringClass = declaringClass;
			Member = member;
			Target = target;
			Arguments = arguments;
		}

		public string DeclaringClass { get; }
		/// <summary>Encoded member id as the binding passed it: "name.(args)ret", or the signature alone for a constructor.</summary>
		public string Member { get; }
		public string Name => Member.StartsWith ("(", StringComparison.Ordinal) ? "<init>" : Member.Substring (0, Member.IndexOf ('.') < 0 ? Member.Length : Member.IndexOf ('.'));
		public string Signature => Member.IndexOf ('(') < 0 ? Member : Member.Substring (Member.IndexOf ('('));
		/// <summary>The object called; null for a static method.</summary>
		public JavaInstance Target { get; }
		/// <summary>Primitive arguments boxed; object arguments as JavaInstance (null for a null reference).</summary>
		public IReadOnlyList<object> Arguments { get; }

		public T Arg<T> (int index)
		{
			var a = Arguments [index];
			if (a is JavaInstance j && typeof (T) != typeof (JavaInstance))
				return j.As<T> ();
			return a == null ? default : (T) a;
		}

		internal bool Matches (string member) => Member == member || Name == member;

		public override string ToString () => $"{DeclaringClass}.{Member}({string.Join (", ", Arguments.Select (a => a ?? "null"))})";
	}

	/// <summary>The in-memory Java side: the handle table, static calls and fields, configured results.</summary>
	public static class JavaSide
	{
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, JavaInstance> handles = new Dictionary<IntPtr, JavaInstance> ();
		static readonly List<JavaInstance> instances = new List<JavaInstance> ();
		static readonly Dictionary<string, JavaInstance> staticObjectFields = new Dictionary<string, JavaInstance> ();
		static readonly Dictionary<string, object> classResults = new Dictionary<string, object> ();
		static long nextHandle = 0x10000;

		/// <summary>The object behind a handle, or null.</summary>
		public static JavaInstance Get (IntPtr handle)
		{
			lock (sync) return handles.TryGetValue (handle, out var i) ? i : null;
		}

		/// <summary>The Java object of a managed peer, or null.</summary>
		public static JavaInstance Of (IJavaObject peer) => peer == null ? null : Get (peer.Handle);

		public static IReadOnlyList<JavaInstance> Instances {
			get { lock (sync) return instances.ToArray (); }
		}

		/// <summary>Sets what a method of a Java class returns (a value, or a Func&lt;JavaCall, object&gt;),
		/// by method name or encoded id. Values: primitives, strings, arrays, managed peers or JavaInstance.</summary>
		public static void SetResult (string className, string member, object value)
		{
			lock (sync) classResults [className + "#" + member] = value;
		}

		/// <summary>Makes a Java object, e.g. a queue to hand to a binding: NewObject("java/util/ArrayDeque", new List&lt;object&gt; { 1, 2 }).</summary>
		public static JavaInstance NewObject (string className, object value = null)
		{
			var i = New (className, value is IList l && !(value is Array) ? l.Cast<object> ().Select (ToJava).Cast<object> ().ToList () : value);
			i.CreatedBy = new JavaCall (className, "()V", null, Array.Empty<object> ());
			return i;
		}

		internal static JavaInstance New (string className, object value = null)
		{
			lock (sync) {
				var i = new JavaInstance ((IntPtr) (nextHandle += 8), className, value);
				handles [i.Handle] = i;
				instances.Add (i);
				return i;
			}
		}

		internal static JavaInstance Require (IJavaPeerable self)
		{
			var h = self == null ? IntPtr.Zero : self.PeerReference.Handle;
			return Get (h) ?? throw new ArgumentException ("The peer has no Java object (null, not created or disposed).", nameof (self));
		}

		internal static void Bind (IntPtr handle, IJavaPeerable peer)
		{
			Get (handle)?.AddPeer (peer);
		}

		internal static void Unbind (IntPtr handle, IJavaPeerable peer)
		{
			Get (handle)?.RemovePeer (peer);
		}

		// ---- calls -------------------------------------------------------------------------

		internal static unsafe object[] ReadArguments (string member, JniArgumentValue* args)
		{
			var types = ParameterTypes (member);
			var result = new object [args == null ? 0 : types.Count];
			for (int k = 0; k < result.Length; k++) {
				var v = args [k];
				result [k] = types [k] [0] switch {
					'Z' => v.z,
					'B' => v.b,
					'C' => v.c,
					'S' => v.s,
					'I' => v.i,
					'J' => v.j,
					'F' => v.f,
					'D' => v.d,
					_ => Get (v.l),
				};
			}
			return result;
		}

		internal static List<string> ParameterTypes (string member)
		{
			var list = new List<string> ();
			int i = member.IndexOf ('(') + 1;
			if (i == 0)
				return list;
			while (i < member.Length && member [i] != ')') {
				int start = i;
				while (member [i] == '[')
					i++;
				if (member [i] == 'L')
					i = member.IndexOf (';', i);
				i++;
				list.Add (member.Substring (start, i - start));
			}
			return list;
		}

		internal static string ReturnType (string member) => member.Substring (member.LastIndexOf (')') + 1);

		static string ClassOfType (string type) => type.StartsWith ("L", StringComparison.Ordinal) ? type.Substring (1, type.Length - 2) : type;

		internal static unsafe object Invoke (string declaringClass, string member, IJavaPeerable self, JniArgumentValue* args)
		{
			var target = Require (self);
			var call = new JavaCall (declaringClass, member, target, ReadArguments (member, args));
			target.Record (call);
			if (target.TryGetResult (call, out var r) || TryClassResult (target.ClassName, call, out r) || TryClassResult (declaringClass, call, out r))
				return Resolve (r, call);
			// A bean getter gives back what its setter last received.
			var ret = ReturnType (member);
			if (ret != "V" && call.Arguments.Count == 0) {
				var prop = call.Name.StartsWith ("get", StringComparison.Ordinal) ? call.Name.Substring (3) : call.Name.StartsWith ("is", StringComparison.Ordinal) ? call.Name.Substring (2) : null;
				var set = prop == null ? null : target.CallsOf ("set" + prop).LastOrDefault (c => c.Arguments.Count == 1);
				if (set != null)
					return set.Arguments [0];
			}
			return null;
		}

		internal static unsafe object InvokeStatic (string declaringClass, string member, JniArgumentValue* args)
		{
			var call = new JavaCall (declaringClass, member, null, ReadArguments (member, args));
			if (TryClassResult (declaringClass, call, out var r))
				return Resolve (r, call);
			// A static method returning an object is taken as a factory: it makes a new object of
			// the declared return class that remembers the call.
			var ret = ReturnType (member);
			if (ret.StartsWith ("L", StringComparison.Ordinal) && ret != "Ljava/lang/String;") {
				var made = New (ClassOfType (ret), DefaultValue (ClassOfType (ret)));
				made.CreatedBy = call;
				return made;
			}
			return null;
		}

		static bool TryClassResult (string className, JavaCall call, out object value)
		{
			lock (sync)
				return classResults.TryGetValue (className + "#" + call.Member, out value) || classResults.TryGetValue (className + "#" + call.Name, out value);
		}

		static object Resolve (object configured, JavaCall call)
		{
			var v = configured is Func<JavaCall, object> f ? f (call) : configured;
			var ret = ReturnType (call.Member);
			return ret [0] == 'L' || ret [0] == '[' ? ToJava (v) : v;
		}

		internal static JavaInstance Construct (string className, string signature, object[] arguments)
		{
			var i = New (className, DefaultValue (className));
			i.CreatedBy = new JavaCall (className, signature, i, arguments);
			return i;
		}

		/// <summary>Binds a managed-made peer of an Android class to a new Java object made by the given constructor.</summary>
		internal static void Construct (Java.Lang.Object self, Type declaringType, string className, string signature, params object[] arguments)
		{
			if (self.Handle != IntPtr.Zero)
				return;
			var cls = self.GetType () == declaringType ? className : JNIEnv.GetJniName (self.GetType ());
			var i = Construct (cls, signature, arguments.Select (a => a is JavaInstance || a == null || a.GetType ().IsPrimitive ? a : ToJava (a)).ToArray ());
			self.SetHandleInternal (i.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static object DefaultValue (string className) => className switch {
			"java/util/ArrayList" or "java/util/List" or "java/util/LinkedList" or "java/util/ArrayDeque" or "java/util/Queue" or "java/util/Collection" or "java/util/HashSet" => new List<object> (),
			"java/util/HashMap" or "java/util/Map" => new Dictionary<object, object> (),
			_ => null,
		};

		// ---- fields --------------------------------------------------------------------------

		internal static object GetField (IJavaPeerable self, string field)
		{
			var i = Require (self);
			lock (i.Fields) return i.Fields.TryGetValue (field, out var v) ? v : null;
		}

		internal static void SetField (IJavaPeerable self, string field, object value)
		{
			var i = Require (self);
			lock (i.Fields) i.Fields [field] = value;
		}

		/// <summary>A static object field holds one object of its declared class, made on first read
		/// (enum constants, shared caches).</summary>
		internal static JavaInstance GetStaticObjectField (string className, string field)
		{
			lock (sync) {
				var key = className + "#" + field;
				if (!staticObjectFields.TryGetValue (key, out var i)) {
					var type = field.Substring (field.IndexOf ('.') + 1);
					if (type == "Ljava/lang/String;" || type.StartsWith ("[", StringComparison.Ordinal))
						return null;
					i = Construct (ClassOfType (type), "()V", Array.Empty<object> ());
					staticObjectFields [key] = i;
				}
				return i;
			}
		}

		// ---- conversions ---------------------------------------------------------------------

		/// <summary>A managed value as a Java object: peers keep their object, strings, numbers,
		/// arrays, lists and dictionaries become new Java objects.</summary>
		public static JavaInstance ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case JavaInstance j: return j;
			case IJavaObject o: return Get (o.Handle);
			case string s: return New ("java/lang/String", s);
			case bool: return New ("java/lang/Boolean", value);
			case int: return New ("java/lang/Integer", value);
			case long: return New ("java/lang/Long", value);
			case float: return New ("java/lang/Float", value);
			case double: return New ("java/lang/Double", value);
			case short: return New ("java/lang/Short", value);
			case sbyte: return New ("java/lang/Byte", value);
			case char: return New ("java/lang/Character", value);
			case Array a: return NewArray (a);
			case IDictionary d: {
				var map = new Dictionary<object, object> ();
				foreach (DictionaryEntry e in d)
					map [ToJava (e.Key)] = ToJava (e.Value);
				return New ("java/util/HashMap", map);
			}
			case IEnumerable e: return New ("java/util/ArrayList", e.Cast<object> ().Select (ToJava).Cast<object> ().ToList ());
			}
			throw new ArgumentException ($"No Java form for {value.GetType ()}.");
		}

		internal static JavaInstance NewArray (Array a)
		{
			var et = a.GetType ().GetElementType ();
			if (et.IsPrimitive)
				return New ("[" + PrimitiveCode (et), a.Clone ());
			var items = new JavaInstance [a.Length];
			for (int k = 0; k < a.Length; k++)
				items [k] = ToJava (a.GetValue (k));
			return New ("[" + TypeCode (et), items);
		}

		static string PrimitiveCode (Type t) =>
			t == typeof (int) ? "I" : t == typeof (long) ? "J" : t == typeof (bool) ? "Z" : t == typeof (float) ? "F" :
			t == typeof (double) ? "D" : t == typeof (short) ? "S" : t == typeof (char) ? "C" : "B";

		static string TypeCode (Type t) => t.IsPrimitive ? PrimitiveCode (t) : t == typeof (string) ? "Ljava/lang/String;" : "L" + JNIEnv.GetJniName (t) + ";";

		/// <summary>A Java object as a managed value of the given type.</summary>
		public static object FromJava (JavaInstance i, Type type)
		{
			if (type == typeof (JavaInstance))
				return i;
			if (i == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (string))
				return i.Value as string;
			if (type.IsPrimitive)
				return Convert.ChangeType (i.Value, type);
			if (type.IsArray) {
				var et = type.GetElementType ();
				if (i.Value is Array src && src.GetType ().GetElementType ().IsPrimitive)
					return src.GetType () == type ? src.Clone () : ConvertArray (src, et);
				var items = i.Elements;
				var r = Array.CreateInstance (et, items.Count);
				for (int k = 0; k < items.Count; k++)
					r.SetValue (FromJava (items [k], et), k);
				return r;
			}
			if (type.IsGenericType && type.IsInterface && type.GetGenericArguments ().Length == 1 && typeof (JavaList<>).MakeGenericType (type.GetGenericArguments ()).IsAssignableTo (type))
				return Activator.CreateInstance (typeof (JavaList<>).MakeGenericType (type.GetGenericArguments ()), i.Handle, JniHandleOwnership.DoNotTransfer);
			if (type == typeof (IList) || type == typeof (ICollection) || type == typeof (IEnumerable))
				return new JavaList (i.Handle, JniHandleOwnership.DoNotTransfer);
			if (type == typeof (IDictionary))
				return new JavaDictionary (i.Handle, JniHandleOwnership.DoNotTransfer);
			if (type == typeof (object) && (i.Value is string || (i.Value != null && i.Value.GetType ().IsPrimitive)))
				return i.Value;
			if (typeof (IJavaObject).IsAssignableFrom (type) || type == typeof (object))
				return PeerOf (i, type == typeof (object) ? typeof (Java.Lang.Object) : type);
			throw new InvalidCastException ($"{i} cannot be read as {type}.");
		}

		static Array ConvertArray (Array src, Type et)
		{
			var r = Array.CreateInstance (et, src.Length);
			for (int k = 0; k < src.Length; k++)
				r.SetValue (Convert.ChangeType (src.GetValue (k), et), k);
			return r;
		}

		/// <summary>The managed peer of a Java object as the runtime gives it: the bound peer when it
		/// fits, else a new one of the registered binding type (or the invoker of an interface or
		/// abstract class), made through its (IntPtr, JniHandleOwnership) constructor.</summary>
		internal static IJavaObject PeerOf (JavaInstance i, Type requested)
		{
			if (i == null)
				return null;
			if (i.PeerOfType (requested) is IJavaObject bound)
				return bound;
			var type = TypeManager.GetPeerType (i.ClassName, requested);
			return (IJavaObject) Activator.CreateInstance (type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, new object [] { i.Handle, JniHandleOwnership.DoNotTransfer }, null);
		}
	}
}

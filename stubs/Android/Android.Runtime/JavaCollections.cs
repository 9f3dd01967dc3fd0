// Stand-in for the Android runtime's Java collection wrappers: a java.util list or map of the
// in-memory Java side seen as a .NET list or dictionary (elements convert both ways).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal List<object> Items {
			get {
				var i = JavaSide.Get (Handle);
				if (!(i.Value is List<object> l))
					i.Value = l = (i.Value as JavaInstance[])?.Cast<object> ().ToList () ?? new List<object> ();
				return l;
			}
		}

		public static IntPtr ToLocalJniHandle (IList items) => items == null ? IntPtr.Zero : items is IJavaObject j ? j.Handle : JavaSide.ToJava (items).Handle;

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public object this [int index] {
			get => JavaSide.FromJava ((JavaInstance) Items [index], typeof (object));
			set => Items [index] = JavaSide.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object value)
		{
			Items.Add (JavaSide.ToJava (value));
			return Items.Count - 1;
		}
		public void Clear () => Items.Clear ();
		public bool Contains (object value) => IndexOf (value) >= 0;
		public int IndexOf (object value)
		{
			for (int k = 0; k < Count; k++)
				if (Equals (this [k], value))
					return k;
			return -1;
		}
		public void Insert (int index, object value) => Items.Insert (index, JavaSide.ToJava (value));
		public void Remove (object value)
		{
			var k = IndexOf (value);
			if (k >= 0)
				RemoveAt (k);
		}
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index)
		{
			for (int k = 0; k < Count; k++)
				array.SetValue (this [k], index + k);
		}
		public IEnumerator GetEnumerator ()
		{
			for (int k = 0; k < Count; k++)
				yield return this [k];
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : items is IJavaObject j ? j.Handle : JavaSide.ToJava (items).Handle;

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public new T this [int index] {
			get => (T) JavaSide.FromJava ((JavaInstance) Items [index], typeof (T));
			set => Items [index] = JavaSide.ToJava (value);
		}

		public void Add (T item) => Items.Add (JavaSide.ToJava (item));
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item)
		{
			var k = IndexOf (item);
			if (k >= 0)
				RemoveAt (k);
			return k >= 0;
		}
		public void CopyTo (T[] array, int index)
		{
			for (int k = 0; k < Count; k++)
				array [index + k] = this [k];
		}
		public new IEnumerator<T> GetEnumerator ()
		{
			for (int k = 0; k < Count; k++)
				yield return this [k];
		}
	}

	public static class JavaCollection
	{
		public static IntPtr ToLocalJniHandle (ICollection items) => items == null ? IntPtr.Zero : items is IJavaObject j ? j.Handle : JavaSide.ToJava (items).Handle;

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList.FromJniHandle (handle, transfer);
	}

	public static class JavaCollection<T>
	{
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : items is IJavaObject j ? j.Handle : JavaSide.ToJava (items).Handle;

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<object, object> Map => (Dictionary<object, object>) (JavaSide.Get (Handle).Value ??= new Dictionary<object, object> ());

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary (handle, transfer);

		// Keys are matched by their managed value (strings and numbers by value, objects by peer).
		object KeyOf (object key) => Map.Keys.FirstOrDefault (k => Equals (Out (k), key));
		static object Out (object javaValue) => JavaSide.FromJava ((JavaInstance) javaValue, typeof (object));

		public object this [object key] {
			get => KeyOf (key) is object k ? Out (Map [k]) : null;
			set => Map [KeyOf (key) ?? JavaSide.ToJava (key)] = JavaSide.ToJava (value);
		}
		public ICollection Keys => Map.Keys.Select (Out).ToList ();
		public ICollection Values => Map.Values.Select (Out).ToList ();
		public int Count => Map.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		/// <summary>
		/// Add replaces the value of a key that already exists in this stub, whereas the Android
		/// runtime's JavaDictionary.Add throws an ArgumentException for a duplicate key.
		/// </summary>
		public void Add (object key, object value) => this [key] = value;
		public void Clear () => Map.Clear ();
		public bool Contains (object key) => KeyOf (key) != null;
		public void Remove (object key)
		{
			if (KeyOf (key) is object k)
				Map.Remove (k);
		}
		public void CopyTo (Array array, int index)
		{
			foreach (DictionaryEntry e in this)
				array.SetValue (e, index++);
		}
		public IDictionaryEnumerator GetEnumerator () => Map.ToDictionary (e => Out (e.Key), e => Out (e.Value)).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}

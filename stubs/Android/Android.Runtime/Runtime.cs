// Stand-in for the Android runtime surface that generated bindings call (attributes, JNIEnv
// helpers, handle ownership); handles are keys of the in-memory Java side (Java.Interop.JavaSide).
using System;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>Nothing calls in from a Java side here, so the delegate is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		/// <summary>Every handle names one Java object for its lifetime, so a local reference needs no release.</summary>
		public static void DeleteLocalRef (IntPtr handle) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaSide.ToJava (text).Handle;

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => JavaSide.Get (handle)?.Value as string;

		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JavaSide.NewArray (array).Handle;

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var i = JavaSide.Get (handle);
			return i == null ? null : (Array) JavaSide.FromJava (i, elementType.MakeArrayType ());
		}

		/// <summary>Java array into a managed array.</summary>
		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var items = (T[]) GetArray (src, JniHandleOwnership.DoNotTransfer, typeof (T));
			Array.Copy (items, dest, Math.Min (items.Length, dest.Length));
		}

		/// <summary>Managed array into a Java array.</summary>
		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var i = JavaSide.Get (dest);
			if (src == null || i == null)
				return;
			i.Value = JavaSide.NewArray (src).Value;
		}

		/// <summary>The Java class name of a managed type: its [Register] name, or for a managed
		/// subclass the name of its generated Java class (lower-case namespace / type name).</summary>
		public static string GetJniName (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null)
				return reg.Name;
			var name = type.Name;
			for (var outer = type.DeclaringType; outer != null; outer = outer.DeclaringType)
				name = outer.Name + "_" + name;
			var outermost = type;
			while (outermost.DeclaringType != null)
				outermost = outermost.DeclaringType;
			var ns = outermost.Namespace;
			return string.IsNullOrEmpty (ns) ? name : ns.ToLowerInvariant ().Replace ('.', '/') + "/" + name.Split ('`') [0];
		}
	}
}

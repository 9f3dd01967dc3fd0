// Stand-in for java.lang.Object's managed peer base: a peer is bound to a handle of the in-memory
// Java side (Java.Interop.JavaSide); GetObject gives back the bound peer or makes a new one of the
// binding type through its (IntPtr, JniHandleOwnership) constructor, as the runtime does.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A managed-made object gets a new Java object of its own (generated) Java class.</summary>
		public Object ()
		{
			JavaSide.Construct (this, typeof (Object), "java/lang/Object", "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The ownership argument is ignored: the handle is kept as given and bound to this peer,
		/// with no global reference made and no local one released, unlike the Android runtime.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JavaSide.Bind (value, this);
		}

		internal void SetHandleInternal (IntPtr value, JniHandleOwnership transfer) => SetHandle (value, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaSide.PeerOf (JavaSide.Get (handle), typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			if (handle != IntPtr.Zero)
				JavaSide.Unbind (handle, this);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { }

		/// <summary>
		/// Java's toString is not called; the text is the Java-side object's value, or .NET's type
		/// name when there is none.
		/// </summary>
		public override string ToString () => JavaSide.Get (handle)?.Value?.ToString () ?? base.ToString ();

		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => GetObject<Object> (JavaSide.ToJava (value).Handle, JniHandleOwnership.TransferLocalRef);
		public static implicit operator Object (string value) => value == null ? null : GetObject<Object> (JavaSide.ToJava (value).Handle, JniHandleOwnership.TransferLocalRef);

		public static explicit operator int (Object value) => Convert.ToInt32 (Boxed (value));
		public static explicit operator long (Object value) => Convert.ToInt64 (Boxed (value));
		public static explicit operator string (Object value) => value == null ? null : Boxed (value)?.ToString ();

		static object Boxed (Object value) => JavaSide.Get (value?.Handle ?? IntPtr.Zero)?.Value
			?? throw new InvalidCastException ("The Java object holds no number or string.");
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JavaSide.ToJava (value).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public interface IIterable : IJavaObject
	{
		Java.Util.IIterator Iterator ();
	}
}

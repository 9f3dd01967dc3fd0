// Stand-in for the Java.Interop member tables that generated bindings call: every method call,
// constructor, and field access goes to the in-memory Java side (JavaSide) instead of JNI.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) : this (handle, JniObjectReferenceType.Local) { }
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[System.Runtime.InteropServices.FieldOffset (0)] internal bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] internal sbyte b;
		[System.Runtime.InteropServices.FieldOffset (0)] internal char c;
		[System.Runtime.InteropServices.FieldOffset (0)] internal short s;
		[System.Runtime.InteropServices.FieldOffset (0)] internal int i;
		[System.Runtime.InteropServices.FieldOffset (0)] internal long j;
		[System.Runtime.InteropServices.FieldOffset (0)] internal float f;
		[System.Runtime.InteropServices.FieldOffset (0)] internal double d;
		[System.Runtime.InteropServices.FieldOffset (0)] internal IntPtr l;

		/// <summary>
		/// A short, sbyte or char argument binds to the int constructor here, since this stub
		/// defines no constructors for those types, unlike Java.Interop's JniArgumentValue.
		/// </summary>
		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
	}

	/// <summary>A Java class; its reference is a java/lang/Class object of the Java side.</summary>
	public sealed class JniType
	{
		readonly string name;
		JniObjectReference reference;

		/// <summary>
		/// Any name is accepted and no class is looked up, whereas Java.Interop's JniType finds the
		/// class in its constructor and throws for an unknown name; here the class reference is
		/// made from the name only on the first read of PeerReference.
		/// </summary>
		public JniType (string classname) { name = classname; }

		public string Name => name;

		public JniObjectReference PeerReference {
			get {
				if (!reference.IsValid)
					reference = new JniObjectReference (JavaSide.New ("java/lang/Class", name).Handle);
				return reference;
			}
		}
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>
		/// A null result gives 0 or false instead of failing; other results go through
		/// Convert.ChangeType, so a long 5 read by an Int32 method gives 5, and a long outside the
		/// int range throws OverflowException.
		/// </summary>
		static T Ret<T> (object r) => r == null ? default : (T) Convert.ChangeType (r, typeof (T));
		static JniObjectReference Ref (object r) => new JniObjectReference ((r as JavaInstance)?.Handle ?? IntPtr.Zero);

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			object Call (string member, IJavaPeerable self, JniArgumentValue* args) => JavaSide.Invoke (m.JniPeerTypeName, member, self, args);

			/// <summary>Makes the Java object for a binding constructor: of this class, or of the
			/// Java class registered for a managed subclass.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = declaringType == null || declaringType == m.ManagedPeerType ? m.JniPeerTypeName : JNIEnv.GetJniName (declaringType);
				var i = JavaSide.Construct (cls, constructorSignature, JavaSide.ReadArguments (constructorSignature, parameters));
				return new JniObjectReference (i.Handle);
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				JavaSide.Require (self);
			}

			/// <summary>
			/// Virtual and abstract calls both go to JavaSide.Invoke by class name and member; no
			/// non-virtual call is made for a managed subclass, as Java.Interop does for virtual
			/// methods.
			/// </summary>
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Call (encodedMember, self, parameters));
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Call (encodedMember, self, parameters));
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<int> (Call (encodedMember, self, parameters));
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<int> (Call (encodedMember, self, parameters));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<bool> (Call (encodedMember, self, parameters));
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<bool> (Call (encodedMember, self, parameters));
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<long> (Call (encodedMember, self, parameters));
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<float> (Call (encodedMember, self, parameters));
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ret<double> (Call (encodedMember, self, parameters));
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			object Call (string member, JniArgumentValue* args) => JavaSide.InvokeStatic (m.JniPeerTypeName, member, args);

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Ref (Call (encodedMember, parameters));
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Ret<int> (Call (encodedMember, parameters));
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Ret<bool> (Call (encodedMember, parameters));
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers members) { m = members; }

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => Ref (JavaSide.GetField (self, encodedMember));
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => Ret<int> (JavaSide.GetField (self, encodedMember));
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Ret<bool> (JavaSide.GetField (self, encodedMember));
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => Ret<float> (JavaSide.GetField (self, encodedMember));
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => JavaSide.SetField (self, encodedMember, JavaSide.Get (value.Handle));
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => JavaSide.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => JavaSide.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => JavaSide.SetField (self, encodedMember, value);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (JavaSide.GetStaticObjectField (m.JniPeerTypeName, encodedMember)?.Handle ?? IntPtr.Zero);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}
}

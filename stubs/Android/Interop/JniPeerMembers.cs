// Stand-in for Java.Interop (stubs/Android, see the README): the peer members through which
// bindings call Java. Each call is recorded by JniStandIn and answered by the class playing the
// Java class, or with Java's default.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; Type = type; }
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[StructLayout(LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset(0)] bool z;
		[FieldOffset(0)] sbyte b;
		[FieldOffset(0)] char c;
		[FieldOffset(0)] short s;
		[FieldOffset(0)] int i;
		[FieldOffset(0)] long j;
		[FieldOffset(0)] float f;
		[FieldOffset(0)] double d;
		[FieldOffset(0)] IntPtr l;

		public JniArgumentValue(bool value) : this() { z = value; }
		public JniArgumentValue(sbyte value) : this() { b = value; }
		public JniArgumentValue(char value) : this() { c = value; }
		public JniArgumentValue(short value) : this() { s = value; }
		public JniArgumentValue(int value) : this() { i = value; }
		public JniArgumentValue(long value) : this() { j = value; }
		public JniArgumentValue(float value) : this() { f = value; }
		public JniArgumentValue(double value) : this() { d = value; }
		public JniArgumentValue(IntPtr value) : this() { l = value; }
		public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
		public JniArgumentValue(IJavaPeerable value) : this() { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		internal object As(char code)
		{
			switch (code)
			{
				case 'Z': return z;
				case 'B': return b;
				case 'C': return c;
				case 'S': return s;
				case 'I': return i;
				case 'J': return j;
				case 'F': return f;
				case 'D': return d;
				default: return l;
			}
		}

		internal static unsafe object[] Values(string member, JniArgumentValue* args)
		{
			var codes = JniStandIn.ParameterCodes(member);
			var values = new object[codes.Count];
			for (int n = 0; n < values.Length && args != null; n++)
				values[n] = args[n].As(codes[n]);
			return values;
		}
	}

	public class JniType
	{
		public JniType(string name) { Name = name; PeerReference = new JniObjectReference(JNIEnv.FindClass(name)); }
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
			InstanceFields = new JniInstanceFields(this);
			StaticFields = new JniStaticFields(this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ?? (type = new JniType(JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal unsafe object Call(string member, IJavaPeerable self, JniArgumentValue* args)
			=> JniStandIn.Invoke(JniPeerTypeName, member, self == null ? IntPtr.Zero : self.PeerReference.Handle, JniArgumentValue.Values(member, args));

		internal object Field(string member, IJavaPeerable self, object value)
			=> JniStandIn.Invoke(JniPeerTypeName, member, self == null ? IntPtr.Zero : self.PeerReference.Handle, value == null ? new object[0] : new[] { value });
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

		public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var handle = JniStandIn.NewHandle(new JNIEnv.JavaClass { Name = members.JniPeerTypeName });
			var member = "<init>." + constructorSignature;
			JniStandIn.Invoke(members.JniPeerTypeName, member, handle, JniArgumentValue.Values(member, parameters));
			return new JniObjectReference(handle, JniObjectReferenceType.Local);
		}

		public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

		public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, self, parameters);
		public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, self, parameters);
		public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call(encodedMember, self, parameters);
		public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<bool>(members.Call(encodedMember, self, parameters));
		public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<bool>(members.Call(encodedMember, self, parameters));
		public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<bool>(members.Call(encodedMember, self, parameters));
		public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<sbyte>(members.Call(encodedMember, self, parameters));
		public unsafe sbyte InvokeNonvirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<sbyte>(members.Call(encodedMember, self, parameters));
		public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<sbyte>(members.Call(encodedMember, self, parameters));
		public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<char>(members.Call(encodedMember, self, parameters));
		public unsafe char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<char>(members.Call(encodedMember, self, parameters));
		public unsafe char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<char>(members.Call(encodedMember, self, parameters));
		public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<short>(members.Call(encodedMember, self, parameters));
		public unsafe short InvokeNonvirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<short>(members.Call(encodedMember, self, parameters));
		public unsafe short InvokeAbstractInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<short>(members.Call(encodedMember, self, parameters));
		public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<int>(members.Call(encodedMember, self, parameters));
		public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<int>(members.Call(encodedMember, self, parameters));
		public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<int>(members.Call(encodedMember, self, parameters));
		public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<long>(members.Call(encodedMember, self, parameters));
		public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<long>(members.Call(encodedMember, self, parameters));
		public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<long>(members.Call(encodedMember, self, parameters));
		public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<float>(members.Call(encodedMember, self, parameters));
		public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<float>(members.Call(encodedMember, self, parameters));
		public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<float>(members.Call(encodedMember, self, parameters));
		public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<double>(members.Call(encodedMember, self, parameters));
		public unsafe double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<double>(members.Call(encodedMember, self, parameters));
		public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JniStandIn.Convert<double>(members.Call(encodedMember, self, parameters));
		public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JniStandIn.ToHandle(members.Call(encodedMember, self, parameters)));
		public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JniStandIn.ToHandle(members.Call(encodedMember, self, parameters)));
		public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JniStandIn.ToHandle(members.Call(encodedMember, self, parameters)));
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

		public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => members.Call(encodedMember, null, parameters);
		public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<bool>(members.Call(encodedMember, null, parameters));
		public unsafe sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<sbyte>(members.Call(encodedMember, null, parameters));
		public unsafe char InvokeCharMethod(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<char>(members.Call(encodedMember, null, parameters));
		public unsafe short InvokeInt16Method(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<short>(members.Call(encodedMember, null, parameters));
		public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<int>(members.Call(encodedMember, null, parameters));
		public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<long>(members.Call(encodedMember, null, parameters));
		public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<float>(members.Call(encodedMember, null, parameters));
		public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => JniStandIn.Convert<double>(members.Call(encodedMember, null, parameters));
		public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new JniObjectReference(JniStandIn.ToHandle(members.Call(encodedMember, null, parameters)));
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields(JniPeerMembers members) { this.members = members; }

		public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JniStandIn.Convert<bool>(members.Field(encodedMember, self, null));
		public int GetInt32Value(string encodedMember, IJavaPeerable self) => JniStandIn.Convert<int>(members.Field(encodedMember, self, null));
		public long GetInt64Value(string encodedMember, IJavaPeerable self) => JniStandIn.Convert<long>(members.Field(encodedMember, self, null));
		public float GetSingleValue(string encodedMember, IJavaPeerable self) => JniStandIn.Convert<float>(members.Field(encodedMember, self, null));
		public double GetDoubleValue(string encodedMember, IJavaPeerable self) => JniStandIn.Convert<double>(members.Field(encodedMember, self, null));
		public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => new JniObjectReference(JniStandIn.ToHandle(members.Field(encodedMember, self, null)));
		public void SetValue(string encodedMember, IJavaPeerable self, bool value) => members.Field(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, int value) => members.Field(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, long value) => members.Field(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, float value) => members.Field(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, double value) => members.Field(encodedMember, self, value);
		public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => members.Field(encodedMember, self, value.Handle);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields(JniPeerMembers members) { this.members = members; }

		public bool GetBooleanValue(string encodedMember) => JniStandIn.Convert<bool>(members.Field(encodedMember, null, null));
		public int GetInt32Value(string encodedMember) => JniStandIn.Convert<int>(members.Field(encodedMember, null, null));
		public long GetInt64Value(string encodedMember) => JniStandIn.Convert<long>(members.Field(encodedMember, null, null));
		public float GetSingleValue(string encodedMember) => JniStandIn.Convert<float>(members.Field(encodedMember, null, null));
		public double GetDoubleValue(string encodedMember) => JniStandIn.Convert<double>(members.Field(encodedMember, null, null));
		public JniObjectReference GetObjectValue(string encodedMember) => new JniObjectReference(JniStandIn.ToHandle(members.Field(encodedMember, null, null)));
		public void SetValue(string encodedMember, bool value) => members.Field(encodedMember, null, value);
		public void SetValue(string encodedMember, int value) => members.Field(encodedMember, null, value);
		public void SetValue(string encodedMember, long value) => members.Field(encodedMember, null, value);
		public void SetValue(string encodedMember, JniObjectReference value) => members.Field(encodedMember, null, value.Handle);
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public static class TypeManager
	{
		/// <summary>Mappings are "java/type:Managed.Type, Assembly" entries.</summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			foreach (var m in mappings ?? new string[0])
				if (m.StartsWith(javaType + ":", StringComparison.Ordinal))
					return m.Substring(javaType.Length + 1);
			return null;
		}

		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }
	}
}

// Stand-in for Android's runtime (stubs/Android, see the README): JNIEnv over the handle table
// of JniStandIn. Calls are recorded and answered by the class playing the Java class.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		/// <summary>A Java class, as FindClass and GetObjectClass hand it out.</summary>
		public class JavaClass { public string Name; public override string ToString() => Name; }

		class MemberId { public string Class; public string Name; public string Signature; }

		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

		public static IntPtr Handle => new IntPtr(1);

		public static IntPtr FindClass(string classname)
		{
			lock (classes)
			{
				if (!classes.TryGetValue(classname, out var h))
					classes[classname] = h = JniStandIn.NewHandle(new JavaClass { Name = classname });
				return h;
			}
		}

		public static IntPtr FindClass(Type type) => FindClass(GetJniName(type));

		public static string GetJniName(Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var reg = (RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>The JNI name of the Java class of an object.</summary>
		public static string GetClassNameFromInstance(IntPtr jobject)
		{
			switch (JniStandIn.Get(jobject))
			{
				case string _: return "java/lang/String";
				case JavaClass _: return "java/lang/Class";
				case Array _: return "java/lang/Object[]";
				case object o: return GetJniName(o.GetType());
				default: return null;
			}
		}

		public static IntPtr GetObjectClass(IntPtr jobject) => FindClass(GetClassNameFromInstance(jobject) ?? "java/lang/Object");

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
		{
			var name = (JniStandIn.Get(clazz) as JavaClass)?.Name;
			var o = JniStandIn.Get(obj);
			if (o == null || name == null)
				return false;
			if (name == "java/lang/Object" || name == GetClassNameFromInstance(obj))
				return true;
			var type = o.GetType();
			return type.GetInterfaces().Concat(Ancestors(type)).Any(t => ((RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false))?.Name == name);
		}

		static IEnumerable<Type> Ancestors(Type t) { for (; t != null; t = t.BaseType) yield return t; }

		public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
		public static IntPtr NewLocalRef(IntPtr jobject) => jobject;
		public static void DeleteGlobalRef(IntPtr jobject) { }
		public static void DeleteLocalRef(IntPtr jobject) { }
		public static void DeleteWeakGlobalRef(IntPtr jobject) { }

		public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToJniHandle(IJavaObject value) => ToLocalJniHandle(value);

		// Strings

		public static IntPtr NewString(string text) => JniStandIn.NewHandle(text);
		public static IntPtr NewString(char[] text, int length) => JniStandIn.NewHandle(new string(text, 0, length));
		public static string GetString(IntPtr value, JniHandleOwnership transfer) => JniStandIn.Get(value)?.ToString();

		// Arrays: the Java side holds its own copy.

		public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JniStandIn.NewHandle(array.Clone());
		public static IntPtr NewArray(byte[] array) => NewArray<byte>(array);
		public static IntPtr NewArray(int[] array) => NewArray<int>(array);
		public static IntPtr NewArray(float[] array) => NewArray<float>(array);
		public static IntPtr NewArray(long[] array) => NewArray<long>(array);
		public static IntPtr NewArray(string[] array) => NewArray<string>(array);
		public static IntPtr NewArray(IJavaObject[] array) => NewArray<IJavaObject>(array);

		public static void CopyArray<T>(IntPtr src, T[] dest)
		{
			if (JniStandIn.Get(src) is Array a && dest != null)
				for (int i = 0; i < Math.Min(a.Length, dest.Length); i++)
					dest[i] = (T)ConvertElement(a.GetValue(i), typeof(T));
		}

		public static void CopyArray<T>(T[] src, IntPtr dest)
		{
			if (JniStandIn.Get(dest) is Array a && src != null)
				for (int i = 0; i < Math.Min(a.Length, src.Length); i++)
					a.SetValue(ConvertElement(src[i], a.GetType().GetElementType()), i);
		}

		public static void CopyArray(IntPtr src, byte[] dest) => CopyArray<byte>(src, dest);
		public static void CopyArray(IntPtr src, int[] dest) => CopyArray<int>(src, dest);
		public static void CopyArray(IntPtr src, float[] dest) => CopyArray<float>(src, dest);
		public static void CopyArray(IntPtr src, long[] dest) => CopyArray<long>(src, dest);
		public static void CopyArray(byte[] src, IntPtr dest) => CopyArray<byte>(src, dest);
		public static void CopyArray(int[] src, IntPtr dest) => CopyArray<int>(src, dest);
		public static void CopyArray(float[] src, IntPtr dest) => CopyArray<float>(src, dest);
		public static void CopyArray(long[] src, IntPtr dest) => CopyArray<long>(src, dest);

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JniStandIn.Get(array_ptr) is Array a))
				return null;
			var type = element_type ?? a.GetType().GetElementType();
			var copy = Array.CreateInstance(type, a.Length);
			for (int i = 0; i < a.Length; i++)
				copy.SetValue(ConvertElement(a.GetValue(i), type), i);
			return copy;
		}

		public static T[] GetArray<T>(IntPtr array_ptr) => (T[])GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

		public static int GetArrayLength(IntPtr array_ptr) => (JniStandIn.Get(array_ptr) as Array)?.Length ?? 0;

		static object ConvertElement(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value))
				return value;
			if (value is IntPtr h && typeof(IJavaObject).IsAssignableFrom(type))
				return Java.Lang.Object.GetObject(h, JniHandleOwnership.DoNotTransfer, type);
			if (value is IJavaObject o && type == typeof(IntPtr))
				return o.Handle;
			if (value is Array inner && type.IsArray)
				return GetArray(JniStandIn.NewHandle(inner), JniHandleOwnership.DoNotTransfer, type.GetElementType());
			return Convert.ChangeType(value, type);
		}

		// Old-style calls through method and field ids

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniStandIn.NewHandle(new MemberId { Class = ClassName(kls), Name = name, Signature = signature });
		public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => GetMethodID(kls, name, signature);
		public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => GetMethodID(kls, name, signature);
		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => GetMethodID(kls, name, signature);

		static string ClassName(IntPtr kls) => (JniStandIn.Get(kls) as JavaClass)?.Name;

		static unsafe object Call(IntPtr self, IntPtr id, JValue* args)
		{
			var m = (MemberId)JniStandIn.Get(id);
			var member = m.Name + "." + m.Signature;
			var codes = JniStandIn.ParameterCodes(member);
			var values = new object[codes.Count];
			for (int i = 0; i < values.Length && args != null; i++)
				values[i] = args[i].As(codes[i]);
			return JniStandIn.Invoke(m.Class, member, self, values);
		}

		static unsafe object Call(IntPtr self, IntPtr id, JValue[] args) { fixed (JValue* p = args) return Call(self, id, args == null || args.Length == 0 ? null : p); }

		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, (JValue*)null);
		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => JniStandIn.Convert<bool>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<bool>(Call(jobject, jmethod, parms));
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniStandIn.Convert<bool>(Call(jobject, jmethod, parms));
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => JniStandIn.Convert<int>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<int>(Call(jobject, jmethod, parms));
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniStandIn.Convert<int>(Call(jobject, jmethod, parms));
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) => JniStandIn.Convert<long>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<long>(Call(jobject, jmethod, parms));
		public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => JniStandIn.Convert<float>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<float>(Call(jobject, jmethod, parms));
		public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => JniStandIn.Convert<double>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<double>(Call(jobject, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JniStandIn.ToHandle(Call(jobject, jmethod, (JValue*)null));
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniStandIn.ToHandle(Call(jobject, jmethod, parms));
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniStandIn.ToHandle(Call(jobject, jmethod, parms));

		public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(jobject, jmethod, (JValue*)null);
		public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
		public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JniStandIn.Convert<bool>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<bool>(Call(jobject, jmethod, parms));
		public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JniStandIn.Convert<int>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<int>(Call(jobject, jmethod, parms));
		public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JniStandIn.Convert<double>(Call(jobject, jmethod, (JValue*)null));
		public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JniStandIn.ToHandle(Call(jobject, jmethod, (JValue*)null));
		public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JniStandIn.ToHandle(Call(jobject, jmethod, parms));

		public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => Call(IntPtr.Zero, jmethod, (JValue*)null);
		public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(IntPtr.Zero, jmethod, parms);
		public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JniStandIn.Convert<int>(Call(IntPtr.Zero, jmethod, parms));
		public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => JniStandIn.ToHandle(Call(IntPtr.Zero, jmethod, (JValue*)null));
		public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JniStandIn.ToHandle(Call(IntPtr.Zero, jmethod, parms));

		public static unsafe IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => JniStandIn.ToHandle(Call(jobject, jfieldID, (JValue*)null));
		public static unsafe int GetIntField(IntPtr jobject, IntPtr jfieldID) => JniStandIn.Convert<int>(Call(jobject, jfieldID, (JValue*)null));
		public static unsafe IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => JniStandIn.ToHandle(Call(IntPtr.Zero, jfieldID, (JValue*)null));
		public static unsafe void SetField(IntPtr jobject, IntPtr jfieldID, int val) { var v = new JValue(val); Call(jobject, jfieldID, &v); }
		public static unsafe void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { var v = new JValue(val); Call(jobject, jfieldID, &v); }

		// Instances that managed code creates of a Java class

		public static IntPtr StartCreateInstance(string jniClassName, string constructorSignature, params JValue[] constructorParameters)
		{
			var h = JniStandIn.NewHandle(new JavaClass { Name = jniClassName });
			JniStandIn.Invoke(jniClassName, "<init>." + constructorSignature, h, Values(constructorSignature, constructorParameters));
			return h;
		}

		public static IntPtr StartCreateInstance(Type type, string constructorSignature, params JValue[] constructorParameters) => StartCreateInstance(GetJniName(type), constructorSignature, constructorParameters);

		public static void FinishCreateInstance(IntPtr instance, string constructorSignature, params JValue[] constructorParameters) { }

		static object[] Values(string signature, JValue[] args)
		{
			var codes = JniStandIn.ParameterCodes(signature);
			return codes.Select((c, i) => args != null && i < args.Length ? args[i].As(c) : null).ToArray();
		}
	}
}

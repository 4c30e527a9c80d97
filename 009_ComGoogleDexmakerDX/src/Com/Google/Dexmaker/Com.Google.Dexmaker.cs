/*
 * Exposes the Java dexmaker TypeId class to managed code as a thin JNI wrapper. Each member turns
 * its arguments into JNI values and calls the Java member named by a name-plus-descriptor string
 * through the shared _members table. It then wraps the returned local reference as a managed peer.
 * Instances come only from the static constant properties or the static Get overloads, because the
 * wrapping constructor is internal and the class is sealed. GetConstructor, GetField and GetMethod
 * then turn a TypeId into MethodId or FieldId handles. Strings and arrays passed in become JNI
 * local references, and the finally blocks release them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker {

	/// <summary>
	/// Java declares one type parameter T, but this managed class is not generic, so on this side
	/// every TypeId is untyped.
	/// </summary>
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.Register ("com/google/dexmaker/TypeId", DoNotGenerateAcw=true)]
	public sealed class TypeId : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='BOOLEAN']"
		[global::Android.Runtime.Register ("BOOLEAN")]
		public static global::Com.Google.Dexmaker.TypeId Boolean {
			// Each read goes through JNI again; nothing is cached in the property. The key is the
			// Java field name, a dot, and its type descriptor. TransferLocalRef hands the returned
			// local reference to the peer, so it is not leaked.
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("BOOLEAN.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='BYTE']"
		[global::Android.Runtime.Register ("BYTE")]
		public static global::Com.Google.Dexmaker.TypeId Byte {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("BYTE.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='CHAR']"
		[global::Android.Runtime.Register ("CHAR")]
		public static global::Com.Google.Dexmaker.TypeId Char {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("CHAR.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='DOUBLE']"
		[global::Android.Runtime.Register ("DOUBLE")]
		public static global::Com.Google.Dexmaker.TypeId Double {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("DOUBLE.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='FLOAT']"
		[global::Android.Runtime.Register ("FLOAT")]
		public static global::Com.Google.Dexmaker.TypeId Float {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("FLOAT.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='INT']"
		[global::Android.Runtime.Register ("INT")]
		public static global::Com.Google.Dexmaker.TypeId Int {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("INT.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='LONG']"
		[global::Android.Runtime.Register ("LONG")]
		public static global::Com.Google.Dexmaker.TypeId Long {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("LONG.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='OBJECT']"
		[global::Android.Runtime.Register ("OBJECT")]
		public static global::Com.Google.Dexmaker.TypeId Object {
			// Inside this class the simple names Object and String bind to these properties. That
			// is why the code here spells types with global:: or the string keyword.
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("OBJECT.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='SHORT']"
		[global::Android.Runtime.Register ("SHORT")]
		public static global::Com.Google.Dexmaker.TypeId Short {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("SHORT.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='STRING']"
		[global::Android.Runtime.Register ("STRING")]
		public static global::Com.Google.Dexmaker.TypeId String {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("STRING.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/field[@name='VOID']"
		[global::Android.Runtime.Register ("VOID")]
		public static global::Com.Google.Dexmaker.TypeId Void {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (_members.StaticFields.GetObjectValue ("VOID.Lcom/google/dexmaker/TypeId;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		// This is the single JNI lookup table for the class. It resolves the Java class by its JNI
		// name and caches member IDs keyed by the descriptor strings below. A mistyped key fails
		// only at runtime, when that member is first used.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/TypeId", typeof (TypeId));
		
		// Raw JNI class handle, resolved through _members, for use by other wrapper code in this
		// assembly.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		// Returning the shared table lets the base Java.Lang.Object code reach this class's
		// members.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this tells the base peer code which Java class and managed
		// type this wrapper stands for.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference; transfer says whether the wrapper takes over the JNI
		// handle. Because it is internal, the runtime's GetObject path uses it and callers cannot.
		internal TypeId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("get", "(Ljava/lang/Class;)Lcom/google/dexmaker/TypeId;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe public static global::Com.Google.Dexmaker.TypeId Get (global::Java.Lang.Class type)
		{
			// A one-slot argument buffer on the stack, which is why the method is unsafe. Its
			// length must equal the parameter count in the descriptor.
			var __a = stackalloc JniArgumentValue [1];
			// No managed null check is made: a null Class is sent to Java as a null reference.
			__a [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/Class;)Lcom/google/dexmaker/TypeId;", __a);
			// With TransferLocalRef the wrapper owns the returned local reference, so it is never
			// deleted separately.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lcom/google/dexmaker/TypeId;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe public static global::Com.Google.Dexmaker.TypeId Get (string name)
		{
			// The managed string becomes a new local reference that this method owns. The finally
			// block deletes it whether the call returns or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lcom/google/dexmaker/TypeId;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/method[@name='getConstructor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.TypeId...']]"
		[Register ("getConstructor", "([Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/MethodId;", "")]
		unsafe public global::Com.Google.Dexmaker.MethodId GetConstructor (params global::Com.Google.Dexmaker.TypeId[] parameters)
		{
			// Copies the params array into a new Java TypeId[]. Called with no arguments, C#
			// passes an empty array, which yields a zero-length Java array.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_parameters);
				// The call runs on the Java instance that this wrapper holds, with the encoded
				// array as its only argument.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConstructor.([Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/MethodId;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.MethodId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs only when a managed array was supplied. CopyArray writes the Java
				// array's elements back into parameters, and only then is the local reference
				// dropped, since reading after the delete would use a released reference.
				if (parameters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/method[@name='getField' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.TypeId'] and parameter[2][@type='java.lang.String']]"
		[Register ("getField", "(Lcom/google/dexmaker/TypeId;Ljava/lang/String;)Lcom/google/dexmaker/FieldId;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
		unsafe public global::Com.Google.Dexmaker.FieldId GetField (global::Com.Google.Dexmaker.TypeId type, string name)
		{
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __a = stackalloc JniArgumentValue [2];
				// The field's own type is the first Java argument; the receiver of the call is
				// this TypeId.
				__a [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__a [1] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getField.(Lcom/google/dexmaker/TypeId;Ljava/lang/String;)Lcom/google/dexmaker/FieldId;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.FieldId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/method[@name='getMethod' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.TypeId'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.google.dexmaker.TypeId...']]"
		[Register ("getMethod", "(Lcom/google/dexmaker/TypeId;Ljava/lang/String;[Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/MethodId;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		unsafe public global::Com.Google.Dexmaker.MethodId GetMethod (global::Com.Google.Dexmaker.TypeId returnType, string name, params global::Com.Google.Dexmaker.TypeId[] parameters)
		{
			// Two local references are made here. The finally releases the name in every case and
			// the array only when parameters is non-null.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewArray (parameters);
			try {
				var __a = stackalloc JniArgumentValue [3];
				// A null returnType is sent as a null Java reference.
				__a [0] = new JniArgumentValue ((returnType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) returnType).Handle);
				__a [1] = new JniArgumentValue (native_name);
				__a [2] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMethod.(Lcom/google/dexmaker/TypeId;Ljava/lang/String;[Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/MethodId;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.MethodId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				if (parameters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_parameters, parameters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='TypeId']/method[@name='getName' and count(parameter)=0]"
		unsafe public string Name {
			// Binds this getter to the Java method getName.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null);
				// GetString converts the returned java.lang.String into a managed string and, with
				// TransferLocalRef, frees the local reference.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

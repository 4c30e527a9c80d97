/*
 * Exposes a Java enum to managed code through JNI. Each static property reads one enum constant
 * from the Java class by field name and type signature, then wraps the returned reference in a
 * managed IndexType. All lookups go through the static readonly _members table, which pairs the
 * managed type with the Java class name. ValueOf and Values call the enum's static Java methods
 * the same way, passing a string in and getting an array out. The only constructor is internal and
 * takes an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/IndexType", DoNotGenerateAcw=true)]
	public sealed class IndexType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='FIELD_OFFSET']"
		[Register ("FIELD_OFFSET")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType FieldOffset {
			get {
				// The key string is the Java field name, a dot, then its JNI type descriptor.
				// GetObjectValue returns a local reference, and TransferLocalRef hands that
				// reference to GetObject, so the wrapper owns and releases it. Each read does a
				// fresh JNI field lookup instead of caching the wrapper. The other constant
				// properties below follow the same pattern, with only the field name changed.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("FIELD_OFFSET.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='FIELD_REF']"
		[Register ("FIELD_REF")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType FieldRef {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("FIELD_REF.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='INLINE_METHOD']"
		[Register ("INLINE_METHOD")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType InlineMethod {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("INLINE_METHOD.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='METHOD_REF']"
		[Register ("METHOD_REF")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType MethodRef {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("METHOD_REF.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("NONE.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='STRING_REF']"
		[Register ("STRING_REF")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType StringRef {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("STRING_REF.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='TYPE_REF']"
		[Register ("TYPE_REF")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType TypeRef {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("TYPE_REF.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='VARIES']"
		[Register ("VARIES")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType Varies {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("VARIES.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/field[@name='VTABLE_OFFSET']"
		[Register ("VTABLE_OFFSET")]
		public static global::Com.Google.Dexmaker.DX.IO.IndexType VtableOffset {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (_members.StaticFields.GetObjectValue ("VTABLE_OFFSET.Lcom/google/dexmaker/dx/io/IndexType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for com/google/dexmaker/dx/io/IndexType, hiding the base member of
		/// the same name. It is read from _members, not looked up separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same member table that every accessor here uses, so calls made
		/// through the base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// was registered for. Both are read from _members, so they stay consistent with each
		/// other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base how to treat ownership of
		/// javaReference. Because it is internal, it is reached through GetObject rather than by
		/// callers outside the assembly.
		/// </summary>
		internal IndexType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type, and every field read and method call in
		/// this class goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/IndexType", typeof (IndexType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/io/IndexType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.IndexType ValueOf (string name)
		{
			// JNI needs a Java string, so the managed name is first copied into a new local
			// reference.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A single argument slot is allocated on the stack, since valueOf takes one
				// String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The method key is the Java name followed by its JNI signature, matching the
				// Register attribute above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/io/IndexType;", __args);
				// Ownership of the returned local reference moves to the wrapper, as it does for
				// the constant properties.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the Java call throws, so the string reference created above is
				// always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='IndexType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/dx/io/IndexType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.IndexType[] Values ()
		{
			// values() returns a Java array as a local reference. GetArray takes ownership of it
			// and converts each element to a managed IndexType, and the cast yields the typed
			// managed array.
			return (global::Com.Google.Dexmaker.DX.IO.IndexType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/dexmaker/dx/io/IndexType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.IO.IndexType));
		}

	}
}

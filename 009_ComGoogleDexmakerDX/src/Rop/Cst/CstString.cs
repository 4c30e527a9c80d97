/*
 * Wraps the Java string constant. Managed code can build one from a .NET string or from a dexmaker
 * ByteArray, read its text, bytes, UTF-8 and UTF-16 sizes and type, compare it with another
 * constant, and format it quoted or readable. Each member forwards through the static _members
 * table, passing object arguments as handles, with IntPtr.Zero standing for Java null. Returned
 * local references become managed strings, arrays or wrappers. Two static helpers convert between
 * .NET strings and UTF-8 byte data by calling the Java side. Constructors work in two phases:
 * start the Java instance, take its handle, then finish construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstString", DoNotGenerateAcw=true)]
	public sealed class CstString : global::Com.Google.Dexmaker.DX.Rop.Cst.TypedConstant {
		/// <summary>
		/// Fetched from the Java static field on each access. The wrapper takes over the returned
		/// local reference.
		/// </summary>
		[Register ("EMPTY_STRING")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstString EmptyString {
			get {
				const string __id = "EMPTY_STRING.Lcom/google/dexmaker/dx/rop/cst/CstString;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives the raw Java class handle from _members, for binding code that needs the class
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides give the base class this binding's Java class and managed type for
		/// use in call dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java string constant without creating a new one.
		/// </summary>
		internal CstString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object from a ByteArray. A null bytes is passed as Java null, and any
		/// rejection of it happens on the Java side.
		/// </summary>
		[Register (".ctor", "(Lcom/google/dexmaker/dx/util/ByteArray;)V", "")]
		public unsafe CstString (global::Com.Google.Dexmaker.DX.Util.ByteArray bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime is already building this wrapper around an existing Java object, the
			// handle is set. Construction stops here so that no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/util/ByteArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((bytes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytes).Handle);
			// StartCreateInstance allocates the Java object for this wrapper's runtime type.
			// SetHandle must run before FinishCreateInstance, so that the Java constructor runs on
			// the handle this wrapper now owns.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CstString (string @string) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The .NET string is first turned into a Java string local reference. The finally
			// block deletes it whether or not construction throws.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				const string __id = "(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Returns the Java ByteArray wrapped as a managed object. Nothing is held on the .NET side
		/// between reads.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Util.ByteArray Bytes {
			[Register ("getBytes", "()Lcom/google/dexmaker/dx/util/ByteArray;", "GetGetBytesHandler")]
			get {
				const string __id = "getBytes.()Lcom/google/dexmaker/dx/util/ByteArray;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Overrides the base property. The answer comes from the Java isCategory2 method on each
		/// read.
		/// </summary>
		public override unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe string String {
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the returned Java string into a .NET string and frees the
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Utf16Size and Utf8Size are two separate Java calls made on each read. The int result is
		/// returned as is.
		/// </summary>
		public unsafe int Utf16Size {
			[Register ("getUtf16Size", "()I", "GetGetUtf16SizeHandler")]
			get {
				const string __id = "getUtf16Size.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int Utf8Size {
			[Register ("getUtf8Size", "()I", "GetGetUtf8SizeHandler")]
			get {
				const string __id = "getUtf8Size.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// other is passed by handle, or as Java null. The int result from the Java comparison is
		/// returned unchanged, so callers can use its sign.
		/// </summary>
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("stringToUtf8Bytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] StringToUtf8Bytes (string @string)
		{
			// Follows the same local-reference pattern as the string constructor. The Java byte
			// array that comes back is converted into a managed byte[], and its local reference is
			// released.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				const string __id = "stringToUtf8Bytes.(Ljava/lang/String;)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Formats through Java and returns the text as a .NET string.
		/// </summary>
		[Register ("toQuoted", "()Ljava/lang/String;", "")]
		public unsafe string ToQuoted ()
		{
			const string __id = "toQuoted.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// maxLength is passed on unchanged. How longer text is shortened is decided by the Java
		/// method.
		/// </summary>
		[Register ("toQuoted", "(I)Ljava/lang/String;", "")]
		public unsafe string ToQuoted (int maxLength)
		{
			const string __id = "toQuoted.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxLength);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Works in the opposite direction to StringToUtf8Bytes, but takes a dexmaker ByteArray
		/// wrapper instead of a byte[]. A null bytes is passed as Java null.
		/// </summary>
		[Register ("utf8BytesToString", "(Lcom/google/dexmaker/dx/util/ByteArray;)Ljava/lang/String;", "")]
		public static unsafe string Utf8BytesToString (global::Com.Google.Dexmaker.DX.Util.ByteArray bytes)
		{
			const string __id = "utf8BytesToString.(Lcom/google/dexmaker/dx/util/ByteArray;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((bytes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytes).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer-member table for the Java class. All the fields, constructors and methods above are
		/// looked up through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstString", typeof (CstString));
	}
}

/*
 * Exposes the constants and methods of a Java enum to managed code as a sealed wrapper over
 * java.lang.Enum. Each static property reads one Java enum constant on demand through JNI and
 * wraps it; instance members ask a Java constant for its int value, its name string and its
 * human-readable text; ValueOf and Values reach the enum's static lookup methods. All calls go
 * through the single _members table, which resolves the Java class and caches field and method
 * IDs. Instances are only created by wrapping existing Java references, never constructed from
 * managed code.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/ItemType", DoNotGenerateAcw=true)]
	public sealed class ItemType : global::Java.Lang.Enum, global::Com.Google.Dexmaker.DX.Util.IToHuman {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_ANNOTATIONS_DIRECTORY_ITEM']"
		[Register ("TYPE_ANNOTATIONS_DIRECTORY_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeAnnotationsDirectoryItem {
			// Every read fetches the static field through JNI again; nothing is cached on the
			// managed side, so repeated reads each pay a JNI round trip.
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor;
				// _members uses it to look up and cache the field ID.
				const string __id = "TYPE_ANNOTATIONS_DIRECTORY_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				// GetObjectValue returns a new local reference to the enum constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take that local reference and release it, so no
				// reference is left behind per read.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_ANNOTATION_ITEM']"
		[Register ("TYPE_ANNOTATION_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeAnnotationItem {
			get {
				// Same pattern as above; only the field name in __id changes, and a name missing
				// from the Java class fails only when this getter first runs.
				const string __id = "TYPE_ANNOTATION_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_ANNOTATION_SET_ITEM']"
		[Register ("TYPE_ANNOTATION_SET_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeAnnotationSetItem {
			get {
				const string __id = "TYPE_ANNOTATION_SET_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				// After the first lookup the field ID comes from the cache in _members, but the
				// field value itself is still read from Java each time.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_ANNOTATION_SET_REF_ITEM']"
		[Register ("TYPE_ANNOTATION_SET_REF_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeAnnotationSetRefItem {
			get {
				const string __id = "TYPE_ANNOTATION_SET_REF_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A zero handle becomes null through GetObject, so a null Java field gives a null
				// result rather than an exception.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_ANNOTATION_SET_REF_LIST']"
		[Register ("TYPE_ANNOTATION_SET_REF_LIST")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeAnnotationSetRefList {
			get {
				// These getters share no state besides _members, so they can be read in any order
				// and independently of each other.
				const string __id = "TYPE_ANNOTATION_SET_REF_LIST.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_CLASS_DATA_ITEM']"
		[Register ("TYPE_CLASS_DATA_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeClassDataItem {
			get {
				const string __id = "TYPE_CLASS_DATA_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_CLASS_DEF_ITEM']"
		[Register ("TYPE_CLASS_DEF_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeClassDefItem {
			get {
				// The descriptor after the dot must name ItemType exactly; a different descriptor
				// would look up a different field.
				const string __id = "TYPE_CLASS_DEF_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_CODE_ITEM']"
		[Register ("TYPE_CODE_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeCodeItem {
			get {
				const string __id = "TYPE_CODE_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_DEBUG_INFO_ITEM']"
		[Register ("TYPE_DEBUG_INFO_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeDebugInfoItem {
			get {
				const string __id = "TYPE_DEBUG_INFO_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_ENCODED_ARRAY_ITEM']"
		[Register ("TYPE_ENCODED_ARRAY_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeEncodedArrayItem {
			get {
				const string __id = "TYPE_ENCODED_ARRAY_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				// Static field reads need no instance, so these work before any ItemType object
				// exists in managed code.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_EXCEPTION_HANDLER_ITEM']"
		[Register ("TYPE_EXCEPTION_HANDLER_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeExceptionHandlerItem {
			get {
				const string __id = "TYPE_EXCEPTION_HANDLER_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_FIELD_ID_ITEM']"
		[Register ("TYPE_FIELD_ID_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeFieldIdItem {
			get {
				const string __id = "TYPE_FIELD_ID_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_HEADER_ITEM']"
		[Register ("TYPE_HEADER_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeHeaderItem {
			get {
				const string __id = "TYPE_HEADER_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_MAP_ITEM']"
		[Register ("TYPE_MAP_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeMapItem {
			get {
				const string __id = "TYPE_MAP_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_MAP_LIST']"
		[Register ("TYPE_MAP_LIST")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeMapList {
			get {
				const string __id = "TYPE_MAP_LIST.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_METHOD_ID_ITEM']"
		[Register ("TYPE_METHOD_ID_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeMethodIdItem {
			get {
				const string __id = "TYPE_METHOD_ID_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_PROTO_ID_ITEM']"
		[Register ("TYPE_PROTO_ID_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeProtoIdItem {
			get {
				const string __id = "TYPE_PROTO_ID_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_STRING_DATA_ITEM']"
		[Register ("TYPE_STRING_DATA_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeStringDataItem {
			get {
				const string __id = "TYPE_STRING_DATA_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_STRING_ID_ITEM']"
		[Register ("TYPE_STRING_ID_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeStringIdItem {
			get {
				const string __id = "TYPE_STRING_ID_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_TYPE_ID_ITEM']"
		[Register ("TYPE_TYPE_ID_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeTypeIdItem {
			get {
				const string __id = "TYPE_TYPE_ID_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_TYPE_ITEM']"
		[Register ("TYPE_TYPE_ITEM")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeTypeItem {
			get {
				const string __id = "TYPE_TYPE_ITEM.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/field[@name='TYPE_TYPE_LIST']"
		[Register ("TYPE_TYPE_LIST")]
		public static global::Com.Google.Dexmaker.DX.Dex.File.ItemType TypeTypeList {
			get {
				const string __id = "TYPE_TYPE_LIST.Lcom/google/dexmaker/dx/dex/file/ItemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

/// <summary>
/// Created once when the type initializes; XAPeerMembers resolves the Java class named here, and
/// every field and method id below is looked up against it.
/// </summary>
internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ItemType", typeof (ItemType));
		internal static IntPtr class_ref {
			get {
				// The handle is owned by _members, not by the caller, and must not be deleted.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the base class; because ItemType
		/// is sealed, the runtime type of any instance always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances come only from wrapping Java references, as the static getters,
		/// ValueOf and Values do; managed code cannot create new constants.
		/// </summary>
		internal ItemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int MapValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/method[@name='getMapValue' and count(parameter)=0]"
			[Register ("getMapValue", "()I", "GetGetMapValueHandler")]
			get {
				const string __id = "getMapValue.()I";
				try {
					// Virtual dispatch matters here because a Java enum constant with its own body
					// is an instance of a subclass of the enum class.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe string TypeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/method[@name='getTypeName' and count(parameter)=0]"
			[Register ("getTypeName", "()Ljava/lang/String;", "GetGetTypeNameHandler")]
			get {
				const string __id = "getTypeName.()Ljava/lang/String;";
				try {
					// Same virtual call as MapValue, but the result is an object reference rather
					// than an int.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and frees the local
					// reference; a null Java result becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			// Satisfies IToHuman by forwarding to Java's toHuman(); the Register entry names no
			// handler, so Java calls to toHuman are not routed into managed code.
			const string __id = "toHuman.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/ItemType;";
			// NewString creates a Java string local reference, and a null name gives a null
			// reference; the finally deletes it so it is freed even when Java throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf throws IllegalArgumentException for a name matching no
				// constant and NullPointerException for null; the Java exception surfaces to the
				// managed caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ItemType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType[] Values ()
		{
			const string __id = "values.()[Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				// Java's values() returns a fresh array on each call, in the enum's declaration
				// order, so changing the returned array affects no later call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed ItemType[] by wrapping each element, then releases the
				// array's local reference; the cast is needed because GetArray returns Array.
				return (global::Com.Google.Dexmaker.DX.Dex.File.ItemType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.Dex.File.ItemType));
			} finally {
			}
		}

	}
}

/*
 * Exposes a Java enum with ten constants to .NET. Each constant is read through JNI from a Java
 * static field whenever its property is used. Value, ValueOf(int), ValueOf(string) and Values()
 * each make a single call to the Java method with the same name. The managed class holds no data
 * of its own: identity, ordering and the integer values all live on the Java side. The _members
 * table ties these members to the Java class and must be initialised before any of them runs,
 * which the static readonly field guarantees.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumOemType']"
	[global::Android.Runtime.RegisterAttribute ("com/velbevan/gnssserver/gnss/data/device/EnumOemType", DoNotGenerateAcw=true)]
	public sealed partial class EnumOemType : global::Java.Lang.Enum {

		[Register ("OEM_TYPE_AUTO")]
		public static EnumOemType OemTypeAuto {
			get {
				// The string joins the field name and its type descriptor with a dot. A typo in
				// either half is not caught at compile time, only when the getter runs.
				const string __id = "OEM_TYPE_AUTO.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference returned by the field read is owned by the new wrapper from
				// here on. Deleting it separately would release it twice.
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_AUTO_UNPACKAGE")]
		public static EnumOemType OemTypeAutoUnpackage {
			get {
				const string __id = "OEM_TYPE_AUTO_UNPACKAGE.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_HEMISPHERE_103")]
		public static EnumOemType OemTypeHemisphere103 {
			get {
				const string __id = "OEM_TYPE_HEMISPHERE_103.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_HEMISPHERE_207")]
		public static EnumOemType OemTypeHemisphere207 {
			get {
				const string __id = "OEM_TYPE_HEMISPHERE_207.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_HEMISPHERE_307")]
		public static EnumOemType OemTypeHemisphere307 {
			get {
				const string __id = "OEM_TYPE_HEMISPHERE_307.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_NOVATEL")]
		public static EnumOemType OemTypeNovatel {
			get {
				const string __id = "OEM_TYPE_NOVATEL.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_TRIMBLE")]
		public static EnumOemType OemTypeTrimble {
			get {
				const string __id = "OEM_TYPE_TRIMBLE.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_UBLOX_6T")]
		public static EnumOemType OemTypeUblox6t {
			get {
				const string __id = "OEM_TYPE_UBLOX_6T.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_UBLOX_8T")]
		public static EnumOemType OemTypeUblox8t {
			get {
				const string __id = "OEM_TYPE_UBLOX_8T.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OEM_TYPE_UNICORE")]
		public static EnumOemType OemTypeUnicore {
			get {
				const string __id = "OEM_TYPE_UNICORE.Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A static readonly initializer, so the table exists before any property or method of this
		/// class can be used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumOemType", typeof (EnumOemType));

		/// <summary>
		/// Gives other code a raw handle to this enum's Java class. The handle belongs to _members
		/// and must not be deleted by callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers sends instance calls on this object, such as Value, through
		/// this class's table instead of the base enum's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties read from _members, so they always describe this enum class
		/// and its managed type together.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this when it needs a new wrapper. The transfer argument states whether
		/// the wrapper now owns the handle it was given.
		/// </summary>
		internal EnumOemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumOemType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Any Java exception thrown by getValue reaches the managed caller as an
				// exception, and no default value is returned.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumOemType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "")]
		public static unsafe EnumOemType ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Unlike the string overload, an int needs no Java object, so nothing has to be freed
			// afterwards.
			__args [0] = new JniArgumentValue (p0);
			// Which constant a given int selects, and what happens with an int that matches none,
			// is decided in the Java method, not here.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", __args);
			return global::Java.Lang.Object.GetObject<EnumOemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumOemType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "")]
		public static unsafe EnumOemType ValueOf (string p0)
		{
			// The conversion creates a Java string as a local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matches the Java constant name exactly. "OEM_TYPE_TRIMBLE" gives the constant
				// behind OemTypeTrimble, while the managed property name "OemTypeTrimble" is
				// rejected by Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", __args);
				return global::Java.Lang.Object.GetObject<EnumOemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and failure, so repeated failed lookups do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumOemType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;", "")]
		public static unsafe EnumOemType[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumOemType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The cast is valid because GetArray is told the element type and builds wrappers of
			// this class for every Java element.
			return (EnumOemType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumOemType));
		}
	}
}

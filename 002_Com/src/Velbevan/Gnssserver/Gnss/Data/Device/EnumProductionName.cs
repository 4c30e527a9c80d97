/*
 * Binds a Java enum of thirteen named constants for .NET use. Unlike the sibling enums, it exposes
 * a string through Name instead of an int through Value. It has no int lookup, but adds
 * GetEnumProduction, a separate static Java method that takes a string. Constants are read through
 * JNI on each property access. ValueOf and Values() forward to the standard Java enum methods.
 * Strings move in both directions: a managed string is turned into a temporary Java string for the
 * lookups, and a Java string is turned back into a managed one for Name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumProductionName']"
	[global::Android.Runtime.RegisterAttribute ("com/velbevan/gnssserver/gnss/data/device/EnumProductionName", DoNotGenerateAcw=true)]
	public sealed partial class EnumProductionName : global::Java.Lang.Enum {

		[Register ("ANDROID_LOCAL")]
		public static EnumProductionName AndroidLocal {
			get {
				// The field name before the dot must match the Java constant exactly, including
				// case and digits.
				const string __id = "ANDROID_LOCAL.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each access makes a fresh JNI field read and returns a wrapper for the Java
				// constant of that name.
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNSS_RTK")]
		public static EnumProductionName GnssRtk {
			get {
				const string __id = "GNSS_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LT300")]
		public static EnumProductionName Lt300 {
			get {
				const string __id = "LT300.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LT300C")]
		public static EnumProductionName Lt300c {
			get {
				const string __id = "LT300C.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LT30C")]
		public static EnumProductionName Lt30c {
			get {
				const string __id = "LT30C.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LT40")]
		public static EnumProductionName Lt40 {
			get {
				const string __id = "LT40.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NMEA0183")]
		public static EnumProductionName Nmea0183 {
			get {
				const string __id = "NMEA0183.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMART_RTK")]
		public static EnumProductionName SmartRtk {
			get {
				const string __id = "SMART_RTK.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static EnumProductionName Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("X360")]
		public static EnumProductionName X360 {
			get {
				const string __id = "X360.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("X360H")]
		public static EnumProductionName X360h {
			get {
				const string __id = "X360H.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("X360T")]
		public static EnumProductionName X360t {
			get {
				const string __id = "X360T.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("XONE")]
		public static EnumProductionName Xone {
			get {
				const string __id = "XONE.Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The one table through which every field and method in this class is resolved, keyed by
		/// the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/device/EnumProductionName", typeof (EnumProductionName));

		/// <summary>
		/// Hides the base enum's handle so that lookups done through this class use this enum's
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java class for this wrapper to the Java.Lang.Object base from the same
		/// table as ThresholdType, so the two stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached through GetObject whenever a Java reference to one of these constants has to be
		/// wrapped.
		/// </summary>
		internal EnumProductionName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Name calls the Java getName method. That is a separate method from the final name()
		/// every Java enum has, so its text need not equal the constant's identifier.
		/// </summary>
		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumProductionName']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the Java local reference. A null Java result gives a
				// null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumProductionName']/method[@name='getEnumProduction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEnumProduction", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", "")]
		public static unsafe EnumProductionName GetEnumProduction (string p0)
		{
			// The lookup string becomes a Java local reference that only this call uses.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Which constant is returned for a given string, and how unmatched input is
				// handled, is decided by the Java method. Nothing is checked on the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEnumProduction.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", __args);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally keeps the local reference from outliving the call, even when
				// the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumProductionName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", "")]
		public static unsafe EnumProductionName ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The standard Java name lookup is exact. "LT300C" returns the constant behind
				// Lt300c, while "lt300c" or the text returned by Name may not match and then
				// throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", __args);
				return global::Java.Lang.Object.GetObject<EnumProductionName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.device']/class[@name='EnumProductionName']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;", "")]
		public static unsafe EnumProductionName[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/device/EnumProductionName;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The managed array is built fresh from Java's values() copy in Java declaration
			// order. Callers cannot change the enum through it.
			return (EnumProductionName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EnumProductionName));
		}
	}
}

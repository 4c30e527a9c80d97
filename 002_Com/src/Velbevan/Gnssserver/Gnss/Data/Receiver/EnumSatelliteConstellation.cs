/*
 * Wraps a Java enum so C# code can read the five constants exposed here, list every constant the
 * Java side holds, and turn either a name or an int into a constant. All Java access is routed
 * through the shared static _members table by name-and-signature strings, and each call crosses
 * into the JVM without managed caching. The two ValueOf overloads differ in argument handling: the
 * string form must create and free a Java string, while the int form passes a primitive directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation", DoNotGenerateAcw=true)]
	public sealed class EnumSatelliteConstellation : global::Java.Lang.Enum {

		/// <summary>
		/// Shared peer table for this Java class. The JNI name here must match the Java class
		/// exactly, because every field and method string below is resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation", typeof (EnumSatelliteConstellation));

		/// <summary>
		/// Reads the Java static field named in the Register attribute, using its JNI type
		/// descriptor, and wraps the local reference it gets back. The wrapper owns that reference,
		/// so there is nothing to release here.
		/// </summary>
		[Register ("SATELLITE_CONSTELLAION_CAMPUSE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionCampuse {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (_members.StaticFields.GetObjectValue ("SATELLITE_CONSTELLAION_CAMPUSE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SATELLITE_CONSTELLAION_GALILEO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionGalileo {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (_members.StaticFields.GetObjectValue ("SATELLITE_CONSTELLAION_GALILEO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SATELLITE_CONSTELLAION_GLONASS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionGlonass {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (_members.StaticFields.GetObjectValue ("SATELLITE_CONSTELLAION_GLONASS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SATELLITE_CONSTELLAION_GPS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionGps {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (_members.StaticFields.GetObjectValue ("SATELLITE_CONSTELLAION_GPS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SATELLITE_CONSTELLAION_SBAS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation SatelliteConstellaionSbas {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (_members.StaticFields.GetObjectValue ("SATELLITE_CONSTELLAION_SBAS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		
		/// <summary>
		/// Gives internal callers the JNI class handle held by the peer table. The table owns it,
		/// so it must not be deleted.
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
		/// Together with ThresholdType, names this Java class and managed type to the base object,
		/// so inherited calls resolve against this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference, with the ownership of that
		/// reference decided by transfer.
		/// </summary>
		internal EnumSatelliteConstellation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation ValueOf (int p0)
		{
			// The int overload is a Java method of this enum, picked by the (I) signature. The
			// value is passed as a JNI primitive, so no reference is created and none needs
			// freeing, which is why there is no try/finally. Which constant an int maps to is
			// decided entirely in Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation ValueOf (string p0)
		{
			// The string overload is matched by its String signature. The name must equal a Java
			// constant name exactly, such as SATELLITE_CONSTELLAION_GPS, spelling included.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always frees the temporary Java string, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSatelliteConstellation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation[] Values ()
		{
			// Converts the Java array of all constants into a typed managed array, taking over the
			// array's local reference. Its order comes from Java, not from the property order
			// above.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSatelliteConstellation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSatelliteConstellation));
		}
		
	}
}

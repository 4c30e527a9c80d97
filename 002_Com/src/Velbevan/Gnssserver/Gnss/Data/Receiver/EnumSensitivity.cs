/*
 * Wraps a Java enum so C# code can read the four constants exposed here, look one up by name or by
 * int, list all constants, and read each constant's int Value from Java. Members are reached
 * through the shared static _members table using JNI name-and-signature strings, and nothing is
 * cached on the managed side. Value and ValueOf(int) are both defined by the Java class, so the
 * shown code does not fix how the int values relate to the constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity", DoNotGenerateAcw=true)]
	public sealed class EnumSensitivity : global::Java.Lang.Enum {

		/// <summary>
		/// One peer table, shared by all static members and instances. Its JNI class name must
		/// match the Java class exactly for any lookup below to succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity", typeof (EnumSensitivity));

		/// <summary>
		/// Each read fetches the Java static field by name and JNI type and hands the local
		/// reference to the returned wrapper. Each property read is a separate JVM call.
		/// </summary>
		[Register ("RADIO_SENSITIVITY_HIGH")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityHigh {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (_members.StaticFields.GetObjectValue ("RADIO_SENSITIVITY_HIGH.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("RADIO_SENSITIVITY_LOW")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityLow {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (_members.StaticFields.GetObjectValue ("RADIO_SENSITIVITY_LOW.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("RADIO_SENSITIVITY_MIDDLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityMiddle {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (_members.StaticFields.GetObjectValue ("RADIO_SENSITIVITY_MIDDLE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("RADIO_SENSITIVITY_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity RadioSensitivityNone {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (_members.StaticFields.GetObjectValue ("RADIO_SENSITIVITY_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		
		/// <summary>
		/// JNI class handle owned by the peer table, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The runtime calls this to wrap a Java reference it already holds. Because the
		/// constructor is internal, other code gets instances only from the static members.
		/// </summary>
		internal EnumSensitivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Looks up getValue by name and by its signature: no arguments, int result. The
				// call dispatches on the Java object, and the int is returned unchanged.
				const string __id = "getValue.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity ValueOf (int p0)
		{
			// Passes the int as a JNI primitive, so nothing needs releasing and there is no
			// try/finally. The Java method decides which constant the int selects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity ValueOf (string p0)
		{
			// The name must be a Java constant name such as RADIO_SENSITIVITY_LOW. The temporary
			// Java string created here is freed in the finally block even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSensitivity']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity[] Values ()
		{
			// Turns the Java array returned by values into a managed array of this class and takes
			// over the array's local reference. The element order comes from Java.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSensitivity;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSensitivity));
		}
		
	}
}

/*
 * Makes a Java enum with four constants usable from managed code through JNI. Each static property
 * reads the matching Java static field by its name and JNI descriptor, then wraps the returned
 * reference in a managed peer. ValueOf and Values call the Java static methods of the same names.
 * Every lookup goes through the shared _members table, so the class path there, the Register
 * attribute and each id string must all match the Java class. The handle constructor lets the
 * runtime wrap Java enum objects that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery", DoNotGenerateAcw=true)]
	public sealed class EnumRadioChannelPropery : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']/field[@name='RADIO_CHANNEL_PROPERTY_DISABLE']"
		[Register ("RADIO_CHANNEL_PROPERTY_DISABLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery RadioChannelPropertyDisable {
			get {
				// The id is the Java field name, a dot, and the field's JNI type descriptor. A
				// misspelling in either part only shows up as a lookup failure when this getter
				// runs.
				const string __id = "RADIO_CHANNEL_PROPERTY_DISABLE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;";

				// The static field is read again on every access rather than cached, so each call
				// yields a new local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to GetObject, which releases it after
				// finding or creating the managed peer. The caller has no JNI reference left to
				// free.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']/field[@name='RADIO_CHANNEL_PROPERTY_RX']"
		[Register ("RADIO_CHANNEL_PROPERTY_RX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery RadioChannelPropertyRx {
			get {
				const string __id = "RADIO_CHANNEL_PROPERTY_RX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']/field[@name='RADIO_CHANNEL_PROPERTY_RXTX']"
		[Register ("RADIO_CHANNEL_PROPERTY_RXTX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery RadioChannelPropertyRxtx {
			get {
				const string __id = "RADIO_CHANNEL_PROPERTY_RXTX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']/field[@name='RADIO_CHANNEL_PROPERTY_TX']"
		[Register ("RADIO_CHANNEL_PROPERTY_TX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery RadioChannelPropertyTx {
			get {
				const string __id = "RADIO_CHANNEL_PROPERTY_TX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI class handle held by _members. It hides the inherited member of the
		/// same name, so code in this assembly gets this enum's class and not the base class.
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which JNI class and
		/// managed type this binding belongs to. Both come from _members, so they cannot drift
		/// apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java enum object. The transfer value says how
		/// the incoming handle's ownership is treated.
		/// </summary>
		internal EnumRadioChannelPropery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;";
			// The managed string is copied into a new Java string held by a local reference. The
			// finally below frees that reference even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact, case-sensitive constant name, so
				// "RADIO_CHANNEL_PROPERTY_RX" returns the constant that RadioChannelPropertyRx
				// also reads. An unknown name makes Java throw IllegalArgumentException, which
				// reaches the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioChannelPropery']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery;";
			// Null is passed as the argument block because values takes no parameters. Java builds
			// a new array on each call, so the caller may change the returned array without
			// affecting the enum.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of peers of the given element
			// type. Through TransferLocalRef it also releases the array's local reference.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioChannelPropery));
		}

		/// <summary>
		/// One table per type that caches JNI class, field and method lookups keyed by the id
		/// strings above. Every member of the class depends on it being initialised first, which
		/// the static initialiser ensures.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumRadioChannelPropery", typeof (EnumRadioChannelPropery));

	}
}

/*
 * Makes a Java enum with five constants usable from managed code through JNI. Static properties
 * read each constant from its Java static field, and Value calls a Java getter to return the int
 * held by a constant. ValueOf finds a constant by its exact name, and Values returns all of them.
 * Every call resolves through the shared _members table, so its class path, the Register attribute
 * and each id string must match the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel", DoNotGenerateAcw=true)]
	public sealed class EnumReceiverBatteryLevel : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/field[@name='RBL_0']"
		[Register ("RBL_0")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel Rbl0 {
			get {
				// The id is the Java field name, a dot, and the JNI descriptor of the enum type.
				// RBL_0 must keep its underscore here even though the managed name Rbl0 drops it.
				const string __id = "RBL_0.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference and frees it once the peer exists. The
				// field is read again on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/field[@name='RBL_1']"
		[Register ("RBL_1")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel Rbl1 {
			get {
				const string __id = "RBL_1.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/field[@name='RBL_2']"
		[Register ("RBL_2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel Rbl2 {
			get {
				const string __id = "RBL_2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/field[@name='RBL_CHARGE']"
		[Register ("RBL_CHARGE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel RblCharge {
			get {
				// This getter uses the same lookup as the numbered constants. The id text alone
				// selects which Java field is read.
				const string __id = "RBL_CHARGE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/field[@name='RBL_UNKNOWN']"
		[Register ("RBL_UNKNOWN")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel RblUnknown {
			get {
				// Like the other constants, this is a real enum object and not a null reference.
				// Callers should compare against it rather than test for null.
				const string __id = "RBL_UNKNOWN.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns this enum's JNI class handle from _members. It hides the inherited class_ref so
		/// code in this assembly gets the right class.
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
		/// managed type this binding represents. Both come from _members, so they stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java constant. The transfer value tells the
		/// base how to treat the handle's ownership.
		/// </summary>
		internal EnumReceiverBatteryLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				try {
					// This makes a virtual call on the Java object behind this peer, using the
					// method id cached in _members. It returns a plain int with no JNI reference
					// to free.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";
			// The name is copied into a new Java string behind a local reference. The finally
			// below deletes that reference even when the lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact, case-sensitive constant name, so
				// "RBL_CHARGE" returns the same constant as RblCharge. An unmatched name makes
				// Java throw IllegalArgumentException, which reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumReceiverBatteryLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel;";
			// Java's values takes no parameters and builds a new array on each call, so the caller
			// may change the result freely.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of EnumReceiverBatteryLevel
			// peers. Through TransferLocalRef it releases the array's local reference.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumReceiverBatteryLevel));
		}

		/// <summary>
		/// One table per type that caches JNI class, field and method lookups keyed by the id
		/// strings above. Every member of this class reads through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumReceiverBatteryLevel", typeof (EnumReceiverBatteryLevel));

	}
}

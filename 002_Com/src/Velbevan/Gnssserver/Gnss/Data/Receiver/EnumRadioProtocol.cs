/*
 * Makes a Java enum of nine constants usable from managed code through JNI. Static properties
 * fetch each constant from its Java static field, and two instance properties call Java getters on
 * a constant to read int values. Lookups also work in reverse. ValueOf(int) passes an int to a
 * Java static method that returns a constant, ValueOf(string) finds a constant by its name, and
 * Values returns all constants. Every call resolves through the single _members table, so the JNI
 * class path there, the Register attribute and each id string must agree with the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol", DoNotGenerateAcw=true)]
	public sealed class EnumRadioProtocol : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_GARVIVEX']"
		[Register ("RADIO_PROTOCOL_GARVIVEX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolGarvivex {
			get {
				// All nine getters follow the same pattern. The id is the Java field name, a dot,
				// and the JNI descriptor of the enum type, and the field is read again on every
				// access.
				const string __id = "RADIO_PROTOCOL_GARVIVEX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the returned local reference and frees it after
				// wrapping, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_GMSK']"
		[Register ("RADIO_PROTOCOL_GMSK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolGmsk {
			get {
				const string __id = "RADIO_PROTOCOL_GMSK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_NONE']"
		[Register ("RADIO_PROTOCOL_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolNone {
			get {
				// This constant is read like the others and, being a real Java enum field, is an
				// object and not a null reference. Comparing against it is not the same as a null
				// check.
				const string __id = "RADIO_PROTOCOL_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_PCC_4FSK']"
		[Register ("RADIO_PROTOCOL_PCC_4FSK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolPcc4fsk {
			get {
				// The managed property name drops underscores and changes case, but the id must
				// keep the exact Java spelling, RADIO_PROTOCOL_PCC_4FSK, or the field lookup fails
				// at run time.
				const string __id = "RADIO_PROTOCOL_PCC_4FSK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_PCC_GMSK']"
		[Register ("RADIO_PROTOCOL_PCC_GMSK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolPccGmsk {
			get {
				const string __id = "RADIO_PROTOCOL_PCC_GMSK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_SATEL_3AS']"
		[Register ("RADIO_PROTOCOL_SATEL_3AS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolSatel3as {
			get {
				const string __id = "RADIO_PROTOCOL_SATEL_3AS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_TRANSPARENT']"
		[Register ("RADIO_PROTOCOL_TRANSPARENT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolTransparent {
			get {
				const string __id = "RADIO_PROTOCOL_TRANSPARENT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_TRIMMARK3']"
		[Register ("RADIO_PROTOCOL_TRIMMARK3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolTrimmark3 {
			get {
				const string __id = "RADIO_PROTOCOL_TRIMMARK3.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/field[@name='RADIO_PROTOCOL_TT450']"
		[Register ("RADIO_PROTOCOL_TT450")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol RadioProtocolTt450 {
			get {
				// Digits in a constant name, as in TT450, stay unchanged inside the id string.
				// Only the managed property name is rewritten.
				const string __id = "RADIO_PROTOCOL_TT450.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. It hides the inherited class_ref so that
		/// code in this assembly gets this enum's own class.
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
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the JNI class and
		/// managed type this binding was generated for. Both come from _members, so they stay
		/// consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java enum object that already exists. The
		/// transfer value tells the base how to treat ownership of the handle.
		/// </summary>
		internal EnumRadioProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int ProtocolValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/method[@name='getProtocolValue' and count(parameter)=0]"
			[Register ("getProtocolValue", "()I", "GetGetProtocolValueHandler")]
			get {
				const string __id = "getProtocolValue.()I";
				try {
					// This makes an ordinary virtual call on this instance's Java object, using
					// the method id cached in _members. An int result carries no JNI reference, so
					// nothing needs freeing.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				try {
					// Value and ProtocolValue call two separate Java getters. The shown code does
					// not relate them, so one cannot stand in for the other.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol ValueOf (int p0)
		{
			// The (I) descriptor selects the Java valueOf that takes an int, which is a different
			// method from the string overload below with the same name.
			const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";
			// One argument slot on the stack is enough. An int is passed by value, so unlike the
			// string overload there is no local reference to delete afterwards.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The Java method decides what an unmatched int yields. The result is wrapped as it
			// is, and a null handle becomes a null managed reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";
			// The name is copied into a new Java string held by a local reference. The finally
			// below frees it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact, case-sensitive constant name, so
				// "RADIO_PROTOCOL_GMSK" gives the same constant as RadioProtocolGmsk. An unknown
				// name throws IllegalArgumentException on the Java side, which is surfaced to the
				// caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRadioProtocol']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol[] Values ()
		{
			const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol;";
			// Java's values takes no arguments, hence the null argument block. It returns a new
			// array on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array of EnumRadioProtocol peers
			// and, through TransferLocalRef, releases the array's local reference.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRadioProtocol));
		}

		/// <summary>
		/// One table per type that caches the JNI class along with every field and method lookup
		/// keyed by the id strings above. Every member here reads through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumRadioProtocol", typeof (EnumRadioProtocol));

	}
}

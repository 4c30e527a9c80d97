/*
 * Binds a Java enum whose five constants are FILE_RECORD_SURVEY_METHOD_ followed by BOTTOM,
 * PHASE_CENTER, SLANT, TOP or VERTICAL. Managed callers get a constant from its property, look one
 * up by name with ValueOf, or fetch all of them with Values. Each of these paths is a JNI call
 * resolved through the static _members table, and GetObject or GetArray wraps the result as
 * managed peers. This binding exposes only the constants themselves, with no per-constant value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']"
	[global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordSurveyMethod : global::Java.Lang.Enum
	{

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_SURVEY_METHOD_BOTTOM")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodBottom {
			get {
				// Nothing caches the constant, so each read makes one JNI field read plus a wrap.
				// The field key pairs the Java constant name with this enum's type descriptor, and
				// TransferLocalRef hands the returned local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_SURVEY_METHOD_BOTTOM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_SURVEY_METHOD_PHASE_CENTER")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodPhaseCenter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_SURVEY_METHOD_PHASE_CENTER.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_SURVEY_METHOD_SLANT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodSlant {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_SURVEY_METHOD_SLANT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_SURVEY_METHOD_TOP")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodTop {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_SURVEY_METHOD_TOP.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_SURVEY_METHOD_VERTICAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod FileRecordSurveyMethodVertical {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod>(_members.StaticFields.GetObjectValue("FILE_RECORD_SURVEY_METHOD_VERTICAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle taken from _members. The new modifier hides the base Enum member of
		/// the same name, so code using this type gets this enum's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class resolves members through this table, so overriding it points inherited
		/// calls at this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass above; both read _members, so the managed type and the Java
		/// class cannot drift apart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java reference as this type; transfer states
		/// whether the new peer owns the handle. It does no work of its own.
		/// </summary>
		internal EnumFileRecordSurveyMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod ValueOf (string p0)
		{
			// NewString allocates a JNI local reference for the name. The finally deletes it after
			// valueOf returns or throws, so a failed lookup such as an unknown name does not leave
			// the reference behind.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A single stack slot holds the one string argument and lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", __args);
				// Wraps the returned local reference. For example,
				// ValueOf("FILE_RECORD_SURVEY_METHOD_SLANT") gives the same Java constant as
				// FileRecordSurveyMethodSlant.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordSurveyMethod']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod[] Values ()
		{
			// Passes null because values() has no parameters. The Java array comes back in
			// declaration order, which need not match the alphabetical order of the properties
			// above, and GetArray releases the array reference once it has copied the elements.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordSurveyMethod));
		}

		/// <summary>
		/// One static table serves every member. All field and method keys are resolved against the
		/// JNI class name given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordSurveyMethod", typeof (EnumFileRecordSurveyMethod));
	}
}

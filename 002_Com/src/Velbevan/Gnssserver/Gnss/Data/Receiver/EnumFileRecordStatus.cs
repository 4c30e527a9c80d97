/*
 * Exposes a Java enum with the constants FILE_RECORD_STATUS_ERR, FILE_RECORD_STATUS_OFF and
 * FILE_RECORD_STATUS_ON to managed code through JNI, along with an int that each instance reports.
 * The static _members table resolves every field and method by name and descriptor. The properties
 * read the constants, Value asks an instance for its int, and the two ValueOf overloads turn an
 * int or a name back into a constant. Values fetches all constants from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']"
	[global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordStatus : global::Java.Lang.Enum
	{

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_STATUS_ERR")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus FileRecordStatusErr {
			get {
				// Each access repeats the JNI static field read. The descriptor after the dot must
				// name this enum's Java type, and TransferLocalRef leaves the returned local
				// reference to the wrapper that GetObject hands back.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus>(_members.StaticFields.GetObjectValue("FILE_RECORD_STATUS_ERR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_STATUS_OFF")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus FileRecordStatusOff {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus>(_members.StaticFields.GetObjectValue("FILE_RECORD_STATUS_OFF.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_STATUS_ON")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus FileRecordStatusOn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus>(_members.StaticFields.GetObjectValue("FILE_RECORD_STATUS_ON.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved; it hides the base Enum's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the inherited Java.Lang.Object code look up members
		/// on this Java class instead of the base Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and the
		/// managed type the base runtime compares against always describe the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference it already holds, with transfer deciding
		/// who owns the handle afterwards.
		/// </summary>
		internal EnumFileRecordStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Calls Java getValue() on this instance with no arguments, dispatched as a
				// virtual call, so the result is whatever the Java object reports; no int is
				// stored on the managed side.
				int __ret =  _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus ValueOf (int p0)
		{
			// The int is passed by value in the single argument slot, so, unlike the string
			// overload, there is no local reference to free and no try/finally. C# chooses this
			// overload for an int argument: ValueOf(status.Value) goes to Java valueOf(int), while
			// ValueOf("FILE_RECORD_STATUS_ON") goes to the name lookup below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus ValueOf (string p0)
		{
			// This local reference to the Java string is deleted in the finally after the call,
			// whether valueOf returns or throws for an unknown name.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus[] Values ()
		{
			// GetArray turns the Java array from values() into a managed array and releases the
			// array reference. The order follows Java declaration order, not necessarily the order
			// of the properties above.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordStatus));
		}

		/// <summary>
		/// Static table shared by every member. The JNI class name here must match the Java class
		/// exactly, or each lookup fails at runtime.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordStatus", typeof (EnumFileRecordStatus));
	}
}

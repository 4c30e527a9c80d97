/*
 * Wraps a Java enum with the four constants FTP_SERVER_1, FTP_SERVER_2, FTP_SERVER_3 and
 * FTP_SERVER_NONE as a managed peer over JNI. All access runs through the static _members table:
 * the properties read static fields, while ValueOf and Values invoke the enum's static methods.
 * Nothing is cached here, so each property read is a fresh JNI call whose local reference is
 * handed to the returned wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']"
	[global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer", DoNotGenerateAcw=true)]
	public sealed partial class EnumFtpServer : global::Java.Lang.Enum
	{

		[global::Android.Runtime.RegisterAttribute("FTP_SERVER_1")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServer1 {
			get {
				// The key joins the field name and its JNI type descriptor with a dot, and both
				// must match the Java class. TransferLocalRef makes GetObject responsible for the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer>(_members.StaticFields.GetObjectValue("FTP_SERVER_1.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FTP_SERVER_2")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServer2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer>(_members.StaticFields.GetObjectValue("FTP_SERVER_2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FTP_SERVER_3")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServer3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer>(_members.StaticFields.GetObjectValue("FTP_SERVER_3.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FTP_SERVER_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer FtpServerNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer>(_members.StaticFields.GetObjectValue("FTP_SERVER_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle resolved by _members; new hides the base Enum's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited member lookups at this class's table instead of the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so the Java class and managed type
		/// given to the base runtime always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java reference; transfer decides whether
		/// the peer owns the handle.
		/// </summary>
		internal EnumFtpServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer ValueOf (string p0)
		{
			// The name becomes a JNI local reference that the finally deletes after the call, even
			// if valueOf throws for a name matching no constant. For example,
			// ValueOf("FTP_SERVER_NONE") gives the same Java constant as FtpServerNone.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFtpServer']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer[] Values ()
		{
			// Calls values() with no arguments, then GetArray copies the Java array into a managed
			// array and releases the array reference. The order is Java declaration order.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFtpServer));
		}

		/// <summary>
		/// Shared static table for every member; the JNI class name here must match the Java class
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFtpServer", typeof (EnumFtpServer));
	}
}

/*
 * Binds a Java utility class whose single static getter is exposed as the read-only SdcardPath
 * property. Nothing is cached, so every read calls into Java and returns whatever string the Java
 * method gives at that moment. The constructor only creates a plain Java instance, which the
 * property does not need.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Qualatia.Pelmetra.Alleria.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='PathUtil']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/util/PathUtil", DoNotGenerateAcw=true)]
	public class PathUtil : global::Java.Lang.Object {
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

		protected PathUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='PathUtil']/constructor[@name='PathUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PathUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type, attached with SetHandle, and
				// only then constructed by FinishCreateInstance.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='PathUtil']/method[@name='getSdcardPath' and count(parameter)=0]"
		public static unsafe string SdcardPath {
			[Register ("getSdcardPath", "()Ljava/lang/String;", "GetGetSdcardPathHandler")]
			get {
				const string __id = "getSdcardPath.()Ljava/lang/String;";
			
				try {
					// The method takes no arguments, so null stands in for the argument buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Takes over the returned reference and copies the string; a null Java result
					// becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table binding the Java class name to PathUtil.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/qualatia/pelmetra/alleria/util/PathUtil", typeof (PathUtil));

	}
}

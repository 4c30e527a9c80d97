/*
 * Wraps a Java utility class that has a parameterless constructor and two static methods.
 * AppandFile sends a file name and content, and ReadFileExclusive sends a file name and gets a
 * string back. Both methods turn their managed strings into temporary Java strings and call the
 * Java method through _members by name and JNI signature. They release those references after the
 * call, and a Java exception reaches the managed caller.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Qualatia.Pelmetra.Alleria.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='FileOperate']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/util/FileOperate", DoNotGenerateAcw=true)]
	public class FileOperate : global::Java.Lang.Object {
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

		protected FileOperate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='FileOperate']/constructor[@name='FileOperate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FileOperate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means a Java object already exists for this
			// wrapper, so the body only creates one when none is present.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for GetType(), so a managed subclass gets its own
				// registered Java type. SetHandle must attach the object before
				// FinishCreateInstance runs the Java constructor "()V" on this, because that call
				// acts on this object's handle.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='FileOperate']/method[@name='appandFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("appandFile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void AppandFile (string fileName, string content)
		{
			const string __id = "appandFile.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both arguments become Java string local references before the call, and the finally
			// block deletes both of them.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (native_content);
				// Static call with no return value; a Java exception thrown by the method
				// propagates to the managed caller.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria.util']/class[@name='FileOperate']/method[@name='readFileExclusive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readFileExclusive", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ReadFileExclusive (string srcFileName)
		{
			const string __id = "readFileExclusive.(Ljava/lang/String;)Ljava/lang/String;";
			// Local reference for the file name, released in the finally block after the call.
			IntPtr native_srcFileName = JNIEnv.NewString (srcFileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_srcFileName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java string is copied into a managed string, and its local
				// reference is released. A null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_srcFileName);
			}
		}

		/// <summary>
		/// Member table binding the Java class name to FileOperate; every call above looks up its
		/// method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/qualatia/pelmetra/alleria/util/FileOperate", typeof (FileOperate));

	}
}

/*
 * Exposes three static Java file helpers to C#: a check on a file name's suffix, and two overloads
 * that read a whole file into a byte array. Each call packs its argument into a stack-allocated
 * JNI argument array and invokes the Java static method through the shared _members table, which
 * looks methods up by name and JNI signature. It then turns the Java result into a managed bool or
 * byte array. Java strings made from managed arguments are deleted in a finally block, so they are
 * freed even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/FileUtils", DoNotGenerateAcw=true)]
	public sealed partial class FileUtils : global::Java.Lang.Object {
		/// <summary>
		/// Ties this managed type to its Java class; every Java method call below is looked up here
		/// by a "name.signature" key such as "readFile.(Ljava/io/File;)[B".
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/FileUtils", typeof (FileUtils));

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class object itself, shared by all instances, not a handle to
				// any one Java object.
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
		/// Only wraps an existing Java reference; with no public constructor, managed code cannot
		/// create a new Java object of this class.
		/// </summary>
		internal FileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FileUtils']/method[@name='hasArchiveSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasArchiveSuffix", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasArchiveSuffix (string fileName)
		{
			// The managed string becomes a new Java local reference, which must be deleted once
			// the call is done.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				// The signature (Ljava/lang/String;)Z means one String parameter and a boolean
				// result, so the value comes back directly with no object reference to release.
				global::System.Boolean __rm = _members.StaticMethods.InvokeBooleanMethod ("hasArchiveSuffix.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Freeing the local reference here keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FileUtils']/method[@name='readFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("readFile", "(Ljava/io/File;)[B", "")]
		public static unsafe byte[] ReadFile (global::Java.IO.File file)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null file is not rejected here; it is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("readFile.(Ljava/io/File;)[B", __args);
			// TransferLocalRef gives GetArray ownership of the returned Java array, which it
			// releases after copying the bytes into a new managed byte[].
			return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FileUtils']/method[@name='readFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readFile", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ReadFile (string fileName)
		{
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				// Same call shape as the File overload, but keyed to the String overload of
				// readFile, so the two overloads stay distinct on the Java side.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("readFile.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

	}
}

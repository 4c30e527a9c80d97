/*
 * Exposes static Java methods of one Java class, each returning a string. Dump takes a byte array
 * plus five ints. The other methods take one value: an int, or a long for S8 and U8. No instance
 * is created from C#. Each method packs its arguments into a stack-allocated JNI argument array,
 * calls the Java method through _members by name and signature, and copies the returned Java
 * string into a managed one, releasing the Java reference. Only Dump needs a Java-side copy of an
 * argument, so only Dump has a try/finally that copies the array back and deletes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/Hex", DoNotGenerateAcw=true)]
	public sealed partial class Hex : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this class's Java static methods; each method below uses it with its
		/// own "name.signature" key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/Hex", typeof (Hex));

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
		/// Only wraps an existing Java reference; the class is sealed and offers no public
		/// constructor, so its methods are used statically.
		/// </summary>
		internal Hex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='dump' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and typeParameters='']"
		[Register ("dump", "([BIIIII)Ljava/lang/String;", "")]
		public static unsafe string Dump (byte[] arr, int offset, int length, int outOffset, int bpl, int addressLength)
		{
			// NewArray copies the managed bytes into a new Java byte array; the Java method works
			// on that copy, not on arr itself.
			IntPtr native_arr = JNIEnv.NewArray (arr);
			try {
				// Six slots, filled in the order of the signature ([BIIIII): the byte array first,
				// then offset, length, outOffset, bpl and addressLength as five ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_arr);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (outOffset);
				__args [4] = new JniArgumentValue (bpl);
				__args [5] = new JniArgumentValue (addressLength);
				// None of the five ints is checked against the array length here, so any range
				// checking happens on the Java side.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("dump.([BIIIII)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (arr != null) {
					// Copying back makes any change the Java method made to its array visible in
					// arr, so arr acts as an in/out argument even though the managed signature
					// does not show it.
					JNIEnv.CopyArray (native_arr, arr);
					// The Java copy is deleted only after the copy-back, since CopyArray still
					// reads from native_arr.
					JNIEnv.DeleteLocalRef (native_arr);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='s1' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("s1", "(I)Ljava/lang/String;", "")]
		public static unsafe string S1 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// TransferLocalRef lets GetString copy the returned Java string and release its local
			// reference.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("s1.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='s2' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("s2", "(I)Ljava/lang/String;", "")]
		public static unsafe string S2 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// Same shape as S1 but keyed to the Java s2 method, so only the method key differs
			// between these wrappers.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("s2.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='s4' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("s4", "(I)Ljava/lang/String;", "")]
		public static unsafe string S4 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// The full int is passed unchanged; any narrowing of the value happens inside the Java
			// s4 method.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("s4.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='s8' and count(parameter)=1 and parameter[1][@type='long'] and typeParameters='']"
		[Register ("s8", "(J)Ljava/lang/String;", "")]
		public static unsafe string S8 (long v)
		{
			// Takes a long, so the signature is (J)Ljava/lang/String; and the slot holds a 64-bit
			// JNI value instead of an int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("s8.(J)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='u1' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("u1", "(I)Ljava/lang/String;", "")]
		public static unsafe string U1 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// Same one-int marshalling as S1, keyed to the Java u1 method.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("u1.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='u2' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("u2", "(I)Ljava/lang/String;", "")]
		public static unsafe string U2 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// Keyed to the Java u2 method; the int is passed as is, with no masking in C#.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("u2.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='u2or4' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("u2or4", "(I)Ljava/lang/String;", "")]
		public static unsafe string U2or4 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// The output format is chosen entirely by the Java u2or4 method; this wrapper only
			// passes the int along and returns the string.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("u2or4.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='u3' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("u3", "(I)Ljava/lang/String;", "")]
		public static unsafe string U3 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// Same one-int marshalling, keyed to the Java u3 method.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("u3.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='u4' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("u4", "(I)Ljava/lang/String;", "")]
		public static unsafe string U4 (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// Same one-int marshalling, keyed to the Java u4 method.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("u4.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='u8' and count(parameter)=1 and parameter[1][@type='long'] and typeParameters='']"
		[Register ("u8", "(J)Ljava/lang/String;", "")]
		public static unsafe string U8 (long v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// Like S8, a 64-bit argument with the J signature, keyed to the Java u8 method.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("u8.(J)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Hex']/method[@name='uNibble' and count(parameter)=1 and parameter[1][@type='int'] and typeParameters='']"
		[Register ("uNibble", "(I)Ljava/lang/String;", "")]
		public static unsafe string UNibble (int v)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			// The full int is passed unchanged; any reduction of its range happens in the Java
			// uNibble method.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("uNibble.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

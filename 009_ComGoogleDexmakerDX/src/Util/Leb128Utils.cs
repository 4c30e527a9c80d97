/*
 * Exposes six static Java methods of Leb128Utils to managed code. Two readers take a ByteInput and
 * return an int, two size methods map an int to an int, and two writers send an int to a
 * ByteOutput. Each wrapper packs its arguments into a stack-allocated JNI argument array and makes
 * a static call through the shared _members, keyed by a string holding the method name and
 * signature. The class is sealed and its only constructor is internal, so managed callers use it
 * through its static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/Leb128Utils", DoNotGenerateAcw=true)]
	public sealed partial class Leb128Utils : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class and finds the static methods by the __id strings below.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/Leb128Utils", typeof (Leb128Utils));

		internal static new IntPtr class_ref {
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
		/// Internal, so outside code cannot construct one. It only wraps an existing Java
		/// reference.
		/// </summary>
		internal Leb128Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']/method[@name='readSignedLeb128' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.ByteInput']]"
		[Register ("readSignedLeb128", "(Lcom/google/dexmaker/dx/util/ByteInput;)I", "")]
		public static unsafe int ReadSignedLeb128 (global::Com.Google.Dexmaker.DX.Util.IByteInput @in)
		{
			const string __id = "readSignedLeb128.(Lcom/google/dexmaker/dx/util/ByteInput;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object throws InvalidCastException when the IByteInput is not
			// a Java peer. A null argument is sent as a null reference.
			__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			// A static call needs no instance, and the Java int result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']/method[@name='readUnsignedLeb128' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.ByteInput']]"
		[Register ("readUnsignedLeb128", "(Lcom/google/dexmaker/dx/util/ByteInput;)I", "")]
		public static unsafe int ReadUnsignedLeb128 (global::Com.Google.Dexmaker.DX.Util.IByteInput @in)
		{
			const string __id = "readUnsignedLeb128.(Lcom/google/dexmaker/dx/util/ByteInput;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			// Same argument path as ReadSignedLeb128. Only the Java method named in __id differs.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']/method[@name='signedLeb128Size' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("signedLeb128Size", "(I)I", "")]
		public static unsafe int SignedLeb128Size (int value)
		{
			const string __id = "signedLeb128Size.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// value goes across as a Java int, which is 32 bits like the managed int, so no
			// conversion or range change happens.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']/method[@name='unsignedLeb128Size' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("unsignedLeb128Size", "(I)I", "")]
		public static unsafe int UnsignedLeb128Size (int value)
		{
			const string __id = "unsignedLeb128Size.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Same call shape as SignedLeb128Size, aimed at the unsigned Java method in __id.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']/method[@name='writeSignedLeb128' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.ByteOutput'] and parameter[2][@type='int']]"
		[Register ("writeSignedLeb128", "(Lcom/google/dexmaker/dx/util/ByteOutput;I)V", "")]
		public static unsafe void WriteSignedLeb128 (global::Com.Google.Dexmaker.DX.Util.IByteOutput @out, int value)
		{
			const string __id = "writeSignedLeb128.(Lcom/google/dexmaker/dx/util/ByteOutput;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The Java.Lang.Object cast requires @out to be a Java peer. Null becomes a null
			// reference.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (value);
			// Void static call: all results land in the Java ByteOutput, not in a return value.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Leb128Utils']/method[@name='writeUnsignedLeb128' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.ByteOutput'] and parameter[2][@type='int']]"
		[Register ("writeUnsignedLeb128", "(Lcom/google/dexmaker/dx/util/ByteOutput;I)V", "")]
		public static unsafe void WriteUnsignedLeb128 (global::Com.Google.Dexmaker.DX.Util.IByteOutput @out, int value)
		{
			const string __id = "writeUnsignedLeb128.(Lcom/google/dexmaker/dx/util/ByteOutput;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (value);
			// Argument order must match the __id signature, with the ByteOutput handle first and
			// the int second.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

	}
}

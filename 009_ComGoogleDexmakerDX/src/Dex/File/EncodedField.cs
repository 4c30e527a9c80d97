/*
 * Binds the Java EncodedField, an EncodedMember built from a CstFieldRef and an access-flags int
 * that also implements Java's Comparable. .NET callers can read its name and field reference, add
 * it to a DexFile, compare it with another field, print it for debugging and encode it to
 * annotated output. Each member packs its arguments into a stackalloc JniArgumentValue array and
 * invokes the Java method with the matching signature through _members. It then converts any
 * returned reference or primitive to its managed form.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {

	/// <summary>
	/// <para>Encoded representation of a Dalvik field. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/dex/file/EncodedField
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/EncodedField", DoNotGenerateAcw=true)]
	public sealed partial class EncodedField : global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember, global::Java.Lang.IComparable {
		/// <summary>
		/// Raw JNI class handle for the Java EncodedField class, separate from the EncodedMember
		/// base class handle.
		/// </summary>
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
		/// This class has its own member table, so the overrides below bind to EncodedField's Java
		/// methods rather than the base class's.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/EncodedField", typeof (EncodedField));

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper owns the
		/// handle.
		/// </summary>
		internal EncodedField (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedField']/constructor[@name='EncodedField' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstFieldRef'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;I)V", "")]
		public unsafe EncodedField (global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef field, int accessFlags) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, so no new Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : field.Handle);
			// accessFlags goes to Java unchanged, and no bits are checked here.
			__args [1] = new JniArgumentValue (accessFlags);

			// The Java object is created, its local reference is taken over by SetHandle, and
			// FinishCreateInstance then completes construction.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Overrides the EncodedMember Name, wrapping the Java CstString result through GetObject.
		/// </summary>
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedField']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getRef
		/// </java-name>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef Ref {
			[global::Android.Runtime.Register ("getRef", "()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;", "GetGetRefHandler")]
			get {
				const string __id = "getRef.()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;";
				try {

					// Returns a managed wrapper around the CstFieldRef that the Java object
					// returns, with GetObject taking over the local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// addContents
		/// </java-name>
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The file handle is passed to the Java addContents, and a null file is sent as a
				// Java null.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// compareTo
		/// </java-name>
		[global::Android.Runtime.Register ("compareTo", "(Lcom/google/dexmaker/dx/dex/file/EncodedField;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// The Java signature takes an EncodedField, while the managed parameter is
			// Java.Lang.Object so the class can implement IComparable. other's handle is passed as
			// given, a null becomes a Java null, and the Java int is returned unchanged, its sign
			// giving the order.
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/dex/file/EncodedField;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// debugPrint
		/// </java-name>
		[global::Android.Runtime.Register ("debugPrint", "(Ljava/io/PrintWriter;Z)V", "")]
		public override unsafe void DebugPrint (global::Java.IO.PrintWriter @out, bool verbose)
		{
			const string __id = "debugPrint.(Ljava/io/PrintWriter;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The PrintWriter handle and the verbose flag are passed straight through, so
				// output goes to the Java writer.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (verbose);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// encode
		/// </java-name>
		[global::Android.Runtime.Register ("encode", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I", "")]
		public override unsafe int Encode (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, int lastIndex, int dumpSeq)
		{
			// lastIndex and dumpSeq are passed by value and the Java int result is returned
			// unchanged, so the managed side does no arithmetic on them.
			const string __id = "encode.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [2] = new JniArgumentValue (lastIndex);
				__args [3] = new JniArgumentValue (dumpSeq);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// toHuman
		/// </java-name>
		[global::Android.Runtime.Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString converts the Java string result and releases its local reference,
					// and a Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

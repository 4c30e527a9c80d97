/*
 * Binds the Java instruction format 32x to managed code as a sealed InsnFormat, with each method
 * forwarding its arguments through JNI to the Java object. TheOne reads the Java singleton field,
 * and the internal constructor is the only way a wrapper is built. Every call resolves through
 * _members using a name-plus-signature key, so the string constants must stay in step with the
 * Java declarations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	/// <summary>
	/// <para>Instruction format <c>32x</c>. See the instruction format spec for details.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/form/Form32x", DoNotGenerateAcw=true)]
	public sealed partial class Form32x : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// <para>single instance of this class</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]/field[@name=&quot;THE_ONE&quot;]"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Lookup key: field name plus the JNI type descriptor, which must match the Java
				// field's declared type.
				const string __id = "THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;";
			// GetObject wraps the local reference from the static field read; TransferLocalRef
			// makes the wrapper responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns this class's JNI handle, hiding the base version; the handle is resolved by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Initialized once with the Java class name in slash form; both class handles and every
		/// method and field call go through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form32x", typeof (Form32x));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With the class sealed, the runtime type of an instance always equals the ThresholdType
		/// returned below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java reference already held; transfer tells the base whether to copy or take
		/// over that reference.
		/// </summary>
		internal Form32x (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]/method[@name=&quot;codeSize&quot;]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// Signature "()I" is no parameters, int result; the call goes virtually to the Java
			// codeSize with no argument buffer.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]/method[@name=&quot;insnArgString&quot;]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// One slot on the stack, valid only while this call runs, hence the unsafe method.
			var __args = stackalloc JniArgumentValue [1];
			// A null insn becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]/method[@name=&quot;insnCommentString&quot;]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn, bool noteIndices)
		{
			// Decoded: a DalvInsn and a boolean ("Z") in, a java.lang.String out.
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// Slot order must follow the parameter order in the signature, insn then noteIndices.
			__args [1] = new JniArgumentValue (noteIndices);
			// Converts the Java string result and releases its local reference in one step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]/method[@name=&quot;isCompatible&quot;]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// The bool is taken from Java unchanged; nothing is checked here.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32x&quot;]/method[@name=&quot;writeTo&quot;]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// insn fills the second slot, after @out, as the signature lists AnnotatedOutput
			// before DalvInsn.
			__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

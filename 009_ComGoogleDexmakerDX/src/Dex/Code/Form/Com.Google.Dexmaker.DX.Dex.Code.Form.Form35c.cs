/*
 * Binds the Java instruction format 35c to managed code as a sealed InsnFormat that forwards each
 * call through JNI to the Java object. TheOne supplies the Java instance, and its methods report
 * code size, argument and comment strings, and compatibility, and write an instruction to an
 * output. Every call resolves through the static _members table using exact name-and-signature
 * keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	/// <summary>
	/// <para>Instruction format <c>35c</c>. See the instruction format spec for details.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/form/Form35c", DoNotGenerateAcw=true)]
	public sealed partial class Form35c : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// <para>single instance of this class</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]/field[@name=&quot;THE_ONE&quot;]"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// The Java field name followed by its JNI type descriptor; it must match the Java
				// declaration for the lookup to succeed.
				const string __id = "THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;";
			// Reads the static field on every get and hands its local reference to a managed
			// wrapper, which then owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base class_ref, so this type reports its own class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once when the type initializes; the slash-form Java class name and
		/// typeof(Form35c) link the two sides.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form35c", typeof (Form35c));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type stored in _members, which is this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference under the given ownership; being internal, it is not
		/// callable by outside code.
		/// </summary>
		internal Form35c (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]/method[@name=&quot;codeSize&quot;]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// "()I" takes no arguments, so the argument buffer is null; the int result comes
			// straight from Java.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]/method[@name=&quot;insnArgString&quot;]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// Single stack slot for the argument, hence the unsafe method; it needs no heap
			// allocation.
			var __args = stackalloc JniArgumentValue [1];
			// A null insn is passed to Java as a null reference rather than rejected here.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// The returned local reference is turned into a managed string and released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]/method[@name=&quot;insnCommentString&quot;]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			// Slots must follow the signature: DalvInsn first, then the "Z" boolean.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]/method[@name=&quot;isCompatible&quot;]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// The JNI boolean comes back unchanged as the result.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form35c&quot;]/method[@name=&quot;writeTo&quot;]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			// The explicit cast throws InvalidCastException unless @out's implementation derives
			// from Java.Lang.Object.
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// "V" marks a void return, so the call yields no value.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

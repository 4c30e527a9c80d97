/*
 * Binds the Java instruction format 32s to managed code as a sealed InsnFormat whose methods all
 * forward through JNI. Callers reach the single Java instance through TheOne and then ask it for
 * code size, argument and comment text, compatibility with an instruction, and output writing.
 * Each lookup uses the static _members table with a name-plus-JNI-signature key, so those strings
 * must match the Java side exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	/// <summary>
	/// <para>Instruction format <c>32s</c>. See the instruction format spec for details.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/form/Form32s", DoNotGenerateAcw=true)]
	public sealed partial class Form32s : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// <para>single instance of this class</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]/field[@name=&quot;THE_ONE&quot;]"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Field name, a dot, then the JNI descriptor of its type; here it names the
				// InsnFormat class in L...; form.
				const string __id = "THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;";
			// Nothing is cached on the managed side: every get reads the Java static field and
			// wraps the local reference, which the wrapper then owns and frees.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base class_ref so this type reports its own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static readonly, so it is created once per type and shared by all instances; it pairs
		/// the Java class name with typeof(Form32s).
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form32s", typeof (Form32s));
		/// <summary>
		/// Lets code that reads JniPeerMembers through the base type get this class's table rather
		/// than the base's.
		/// </summary>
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
		/// The only constructor, and it is internal; it adopts an existing Java reference according
		/// to transfer rather than creating a new Java object.
		/// </summary>
		internal Form32s (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]/method[@name=&quot;codeSize&quot;]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// Virtual JNI call with no arguments, so null is passed for the argument pointer; the
			// int comes straight from Java.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]/method[@name=&quot;insnArgString&quot;]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// Stack-allocated argument slot, requiring the unsafe context; nothing here is
			// heap-allocated for marshalling.
			var __args = stackalloc JniArgumentValue [1];
			// IntPtr.Zero carries a null insn across as a Java null; no check is made on the
			// managed side.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// The returned Java string is converted to a managed string and its local reference is
			// released through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]/method[@name=&quot;insnCommentString&quot;]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// noteIndices fills the second slot, matching the "Z" after the DalvInsn in the
			// signature.
			__args [1] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]/method[@name=&quot;isCompatible&quot;]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// The Abstract form dispatches to the Java object's own isCompatible, returning a JNI
			// boolean as a bool.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form32s&quot;]/method[@name=&quot;writeTo&quot;]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			// The explicit cast throws InvalidCastException when the IAnnotatedOutput is not a
			// Java.Lang.Object; a null @out is sent as a Java null instead.
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

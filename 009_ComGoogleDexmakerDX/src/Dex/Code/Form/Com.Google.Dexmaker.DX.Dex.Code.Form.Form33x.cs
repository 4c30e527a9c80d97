/*
 * Binds the Java instruction format 33x to managed code as a sealed InsnFormat whose methods call
 * the Java object through JNI. A caller gets the Java instance from TheOne and passes DalvInsn and
 * output objects to its methods, which marshal them into stack buffers. All lookups share the
 * static _members table, keyed by name and JNI signature strings that must match the Java
 * declarations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	/// <summary>
	/// <para>Instruction format <c>33x</c>. See the instruction format spec for details.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/form/Form33x", DoNotGenerateAcw=true)]
	public sealed partial class Form33x : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// <para>single instance of this class</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]/field[@name=&quot;THE_ONE&quot;]"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// The part after the dot is the JNI descriptor of the field's type; a mismatch
				// means the field is not found at run time.
				const string __id = "THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;";
			// Each access re-reads the Java static field; the wrapper takes the returned local
			// reference and is responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref; returns the JNI handle of this Java class as resolved by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type; the Java class name and typeof(Form33x) tie this managed type to
		/// its Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form33x", typeof (Form33x));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref, naming this class as the binding's reference type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and the only constructor: wrappers come from existing Java references, never
		/// from managed construction of a new Java object.
		/// </summary>
		internal Form33x (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]/method[@name=&quot;codeSize&quot;]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// No-argument virtual call, so null goes in place of an argument buffer; "()I" gives
			// the int return.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]/method[@name=&quot;insnArgString&quot;]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// The stackalloc buffer holds the one argument and is discarded when the method
			// returns.
			var __args = stackalloc JniArgumentValue [1];
			// Passing IntPtr.Zero for a null insn defers any null handling to the Java method.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// TransferLocalRef lets GetString release the Java string's local reference after
			// copying it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]/method[@name=&quot;insnCommentString&quot;]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// Second slot, matching "Z", the boolean in the signature after DalvInsn.
			__args [1] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]/method[@name=&quot;isCompatible&quot;]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// Virtual dispatch to the Java isCompatible; the JNI boolean returns as a C# bool.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form33x&quot;]/method[@name=&quot;writeTo&quot;]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			// Casting the interface to Java.Lang.Object throws InvalidCastException if the
			// implementation is managed-only; null maps to IntPtr.Zero.
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

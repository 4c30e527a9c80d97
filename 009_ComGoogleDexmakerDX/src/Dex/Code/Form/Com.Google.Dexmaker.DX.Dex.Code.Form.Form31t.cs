/*
 * Binds the Java instruction format 31t to managed code as a sealed InsnFormat whose methods
 * forward through JNI to the Java object. The shared instance comes from TheOne. Every field and
 * method lookup goes through the static _members table, keyed by name-plus-signature strings that
 * must match the Java declarations exactly. Arguments travel in a stack buffer, and results are
 * converted back to managed values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	/// <summary>
	/// <para>Instruction format <c>31t</c>. See the instruction format spec for details.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/form/Form31t", DoNotGenerateAcw=true)]
	public sealed partial class Form31t : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// <para>single instance of this class</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]/field[@name=&quot;THE_ONE&quot;]"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor; a mismatch
				// makes the lookup fail at run time.
				const string __id = "THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;";
			// Each read fetches the static field anew; TransferLocalRef gives the returned local
			// reference to the wrapper, which then releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, which _members resolves
		/// from the Java class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once at type initialization from the slash-separated Java class name and this
		/// managed type; every lookup below goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form31t", typeof (Form31t));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref; because the type is sealed, an instance's runtime type
		/// always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says who
		/// owns that reference, and being internal it keeps outside code from building wrappers.
		/// </summary>
		internal Form31t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]/method[@name=&quot;codeSize&quot;]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// "()I" means no parameters and an int return; the Abstract invoke dispatches
			// virtually to the Java codeSize, and null stands in for the empty argument list.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]/method[@name=&quot;insnArgString&quot;]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// One argument slot on the stack, which is why the method is unsafe; it lasts only for
			// this call.
			var __args = stackalloc JniArgumentValue [1];
			// A null insn goes to Java as a null reference (IntPtr.Zero) instead of failing here.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// GetString copies the returned Java string into a managed one and, through
			// TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]/method[@name=&quot;insnCommentString&quot;]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn, bool noteIndices)
		{
			// "Z" is the JNI code for boolean, so this reads: DalvInsn, then boolean, returning
			// String.
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			// Slots follow the Java parameter order, insn first and noteIndices second; swapping
			// them would not match the signature.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]/method[@name=&quot;isCompatible&quot;]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name=&quot;com.google.dexmaker.dx.dex.code.form&quot;]/class[@name=&quot;Form31t&quot;]/method[@name=&quot;writeTo&quot;]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn? insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			// The cast requires the IAnnotatedOutput implementation to derive from
			// Java.Lang.Object; otherwise it throws InvalidCastException before any Java call is
			// made.
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

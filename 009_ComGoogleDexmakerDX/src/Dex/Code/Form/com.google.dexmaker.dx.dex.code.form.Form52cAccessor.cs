/*
 * Lets managed code use the Java instruction-format class Form52c, both its shared THE_ONE
 * instance and its five InsnFormat operations. Each operation builds a stack-allocated JNI
 * argument array in signature order, sending null managed arguments as Java null. It then issues a
 * virtual call through the shared _members descriptor, using the Java method name followed by its
 * JNI signature as the key. Strings and objects returned from Java are local references taken over
 * by the conversion, so the caller never frees them. The constructor only accepts an existing
 * handle, so instances come from TheOne or from Java.
 */
#pragma warning disable 1591, 0169, 0612, 0618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form52c']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/form/Form52c", DoNotGenerateAcw=true)]
	public sealed class Form52c : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// Descriptor for Form52c; every Java field and method used in this class is resolved
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form52c", typeof (Form52c));

		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				const string __id = "THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;";

				// Nothing is cached: each get reads THE_ONE from Java again, keyed by the field
				// name and its JNI type.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference passes to the wrapper, which is returned as the
				// base InsnFormat type.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// These two members tie this wrapper to its Java class and managed type for the base
		/// Java.Lang.Object's dispatch checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer controls whether this wrapper owns it.
		/// </summary>
		internal Form52c (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			try {
				// A null argument array makes this a no-argument call; the int from Java is
				// returned as is.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null insn is sent as a Java null, leaving null handling to the Java method.
				__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : insn.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java string is copied to a managed string and its local reference released
				// via TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : insn.Handle);
				// Second slot is the JNI boolean noteIndices, in the order the (…DalvInsn;Z)
				// signature expects.
				__args [1] = new JniArgumentValue (noteIndices);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling as above; the Java boolean is returned directly.
				__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : insn.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Getting the handle of @out requires a cast to Java.Lang.Object, so other
				// implementations of IAnnotatedOutput fail with InvalidCastException.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : insn.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}

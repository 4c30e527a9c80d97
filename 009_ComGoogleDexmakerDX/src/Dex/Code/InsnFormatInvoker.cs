/*
 * Lets managed code call Java objects that are typed as the abstract InsnFormat, including ones
 * whose concrete Java class has no managed binding. Each override packs its arguments into a
 * stack-allocated JNI argument array. It then calls the Java method named by its
 * name-plus-signature key on the wrapped object through the shared _members table, and converts
 * the result back to a managed value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code
{
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/InsnFormat", DoNotGenerateAcw=true)]
	internal class InsnFormatInvoker : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat {
		/// <summary>
		/// One table per type, shared by every instance; it resolves the Java class and caches the
		/// method IDs that the __id keys below look up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/code/InsnFormat", typeof (InsnFormatInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is InsnFormatInvoker itself because
		/// typeof (InsnFormatInvoker) was passed when the table was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public InsnFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		[global::Android.Runtime.Register ("codeSize", "()I", "GetCodeSizeHandler")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// codeSize takes no arguments, so null is passed for the argument array, and the Java
			// int comes back as the result directly.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "GetInsnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DalvInsn is sent as IntPtr.Zero, which Java receives as null; any other value
			// is sent by its current JNI handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef lets GetString read the Java string and then release the local
			// reference, so repeated calls do not pile up references.
			return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "GetInsnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ZHandler")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0, bool p1)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Argument slots must follow the order of the JNI signature: the instruction goes
			// first and the bool second, sent as the Java boolean that the Z stands for.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "GetIsCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean result is returned as is, with no conversion step.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p1)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The interface argument is cast to Java.Lang.Object to reach its handle, so a
			// non-null value must be backed by a Java object or the cast throws; slot order
			// follows the signature, with AnnotatedOutput first.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// writeTo returns nothing, so no result is read back.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Exposes the Java class com/google/dexmaker/dx/dex/code/form/Form11n to managed code as a sealed
 * InsnFormat whose members all forward to Java. The static _members table resolves the field and
 * methods by name and JNI signature; every call goes through it to the Java object behind this
 * wrapper. Arguments go across unchanged, with null references sent as Java null. Return values
 * are unwrapped on the way back, and strings and objects have their local references released. No
 * managed state is kept, so each call reflects the current Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']"
	[global::Android.Runtime.RegisterAttribute("com/google/dexmaker/dx/dex/code/form/Form11n", DoNotGenerateAcw=true)]
	public sealed class Form11n : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Returns a wrapper for the Java static THE_ONE, read through JNI each time it is
				// used. Callers should not count on getting the same managed reference back on
				// every access.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base peer code which Java class and
		/// managed type this binding stands for; both come from _members, so the two always
		/// describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base constructor whether it
		/// now owns the incoming reference and must release it.
		/// </summary>
		internal Form11n (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is first used. The string must be the exact JNI name of the
		/// Java class, because every field and method lookup below resolves against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form11n", typeof (Form11n));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// Passes null in place of an argument array, since codeSize takes no parameters.
			// InvokeAbstract dispatches virtually on the Java object, so the Java class's own
			// implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']/method[@name='insnArgString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Turns the Java string result into a managed string and consumes the local reference,
			// so repeated calls do not pile up JNI local references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']/method[@name='insnCommentString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// noteIndices goes across as a JNI boolean in the second slot; the slot order must
			// follow the JNI signature, which lists the instruction first and the boolean second.
			__args [1] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11n']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// A void call, so no return value needs converting; any effect happens on the Java
			// side, for example on the object behind @out.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

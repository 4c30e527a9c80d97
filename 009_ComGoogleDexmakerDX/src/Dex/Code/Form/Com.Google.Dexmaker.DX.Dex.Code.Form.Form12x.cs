/*
 * Provides a managed, sealed InsnFormat binding for the Java class
 * com/google/dexmaker/dx/dex/code/form/Form12x. All work is forwarded to Java. The static _members
 * table maps the Java class to this type and finds each method by its name and JNI signature.
 * Calls pass through it with their arguments unchanged, and null objects become Java null. The
 * results come back as managed values. The static field and the five overrides share only that
 * table, so they can be called in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']"
	[global::Android.Runtime.RegisterAttribute("com/google/dexmaker/dx/dex/code/form/Form12x", DoNotGenerateAcw=true)]
	public sealed class Form12x : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Reads THE_ONE through JNI each time and wraps the local reference it returns.
				// The field name and the JNI type in the key must match the Java declaration.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Hides the inherited class_ref, so code reaching this type through the binding
				// sees the Form12x class handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the Java class handle that the base peer code compares against; it comes
			// from the same _members table as every other lookup here.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over ownership of javaReference.
		/// </summary>
		internal Form12x (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form12x", typeof (Form12x));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']/method[@name='insnArgString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// A single stack-allocated argument slot that lasts only for this call, which is why
			// the method is unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']/method[@name='insnCommentString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			// InvokeAbstract calls the Java method virtually on this object, and the string result
			// is then converted, with its local reference released.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form12x']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			// @out is cast to Java.Lang.Object to reach its handle, so an IAnnotatedOutput with no
			// Java object behind it throws InvalidCastException; null is passed through as
			// IntPtr.Zero.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Binds the Java class com/google/dexmaker/dx/dex/code/form/Form11x as a sealed InsnFormat
 * subclass whose behaviour lives entirely in Java. Each override packs its arguments into a stack
 * array of JNI values and calls the matching Java method through the shared _members table. The
 * table locates that method by its name and JNI signature. The result is converted back into an
 * int, a bool or a managed string. The THE_ONE static field is likewise fetched over JNI on
 * demand, and the class itself stores nothing beyond the static table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']"
	[global::Android.Runtime.RegisterAttribute("com/google/dexmaker/dx/dex/code/form/Form11x", DoNotGenerateAcw=true)]
	public sealed class Form11x : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Fetches the THE_ONE field value over JNI on each call. GetObject wraps the
				// returned local reference, and TransferLocalRef hands the wrapper the duty of
				// releasing that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base peer machinery this class's own member table, so inherited JNI calls
			// resolve against Form11x and not InsnFormat.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Form11x (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the JNI class name paired with typeof(Form11x); all overrides and properties here
		/// depend on it. If the class name is wrong, every lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form11x", typeof (Form11x));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// codeSize takes no parameters, so null stands in for the argument array. The int
			// comes back as is, with no managed range check.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']/method[@name='insnArgString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			// A null instruction is passed as IntPtr.Zero, a Java null; any other value must be a
			// Java-backed DalvInsn, because its handle is read through a cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']/method[@name='insnCommentString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java string result becomes a managed string, and its local reference is freed; a
			// Java null result yields null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			// The Java boolean is returned directly; the managed side adds no further checks.
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form11x']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// Slot order matches the JNI signature: the output object comes first and the
			// instruction second. Swapping the two would pass objects of the wrong Java type.
			__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Makes the Java class com/google/dexmaker/dx/dex/code/form/Form20t usable from managed code as a
 * sealed InsnFormat subclass. Every member forwards over JNI through the static _members table,
 * which maps the class and resolves fields and methods by name and JNI signature. No managed state
 * is kept, so each call reaches the Java object behind the wrapper. Arguments go out as JNI
 * values, with null references as Java null. Results come back as an int, a bool or a managed
 * string. Instances can only be built from existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']"
	[global::Android.Runtime.RegisterAttribute("com/google/dexmaker/dx/dex/code/form/Form20t", DoNotGenerateAcw=true)]
	public sealed class Form20t : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Gives a managed wrapper for the Java static THE_ONE, read again over JNI on
				// every access. TransferLocalRef makes the wrapper release the local reference
				// returned by the read.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base peer code at this class's table, so calls made through inherited
			// members resolve against Form20t.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, reported to the base peer code together
			// with the Java class in ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		internal Form20t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once, on first use of the type. It pairs the JNI class name with typeof(Form20t)
		/// and caches the IDs it looks up, and every member here reads from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form20t", typeof (Form20t));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']/method[@name='insnArgString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']/method[@name='insnCommentString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			// A null instruction becomes IntPtr.Zero. A non-null one must be a Java-backed object,
			// since its handle is read through a cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// Calls isCompatible virtually on the Java object and returns its boolean unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form20t']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// A void JNI call, so nothing comes back to convert; any change is made on the Java
			// side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

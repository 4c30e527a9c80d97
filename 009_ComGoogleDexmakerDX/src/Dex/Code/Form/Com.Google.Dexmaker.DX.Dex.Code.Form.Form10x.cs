/*
 * Wraps the Java class com/google/dexmaker/dx/dex/code/form/Form10x as a sealed managed subclass
 * of InsnFormat that keeps no managed state of its own. Each member looks up a Java static field
 * or instance method in the one static _members table and forwards the call over JNI. The table
 * keys every lookup by the member's name plus its JNI signature. Results are converted back into
 * managed values before they are returned. There is no public constructor, so instances come only
 * from existing Java objects, through the internal handle constructor or the TheOne property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code.Form
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']"
	[global::Android.Runtime.RegisterAttribute("com/google/dexmaker/dx/dex/code/form/Form10x", DoNotGenerateAcw=true)]
	public sealed class Form10x : global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']/field[@name='THE_ONE']"
		[Register ("THE_ONE")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat TheOne {
			get {
				// Reads the Java static field THE_ONE again on every access; nothing is cached on
				// the managed side. The key pairs the field name with its JNI type, and
				// TransferLocalRef lets the wrapper take over and release the local reference that
				// the read returns.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (_members.StaticFields.GetObjectValue ("THE_ONE.Lcom/google/dexmaker/dx/dex/code/InsnFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses new to hide the base class_ref, so callers get the Java class handle held by
		/// _members and not the class of InsnFormat.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Form10x (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every member of this class goes through this table, which binds the JNI class name to
		/// typeof(Form10x) and caches the field and method IDs it looks up. The class name must
		/// match the Java class exactly, or no lookup can succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/form/Form10x", typeof (Form10x));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']/method[@name='insnArgString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		public override unsafe string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insnArgString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			// Reserves one JNI argument slot on the stack, valid only while this call runs; the
			// stack allocation is why the method must be unsafe.
			var __args = stackalloc JniArgumentValue [1];
			// A null insn is sent as IntPtr.Zero, which Java sees as null; what happens next is
			// decided by the Java method.
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Converts the returned Java string to a managed string and frees its local reference;
			// a Java null comes back as a null string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']/method[@name='insnCommentString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public override unsafe string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			const string __id = "insnCommentString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "")]
		public override unsafe bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "isCompatible.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code.form']/class[@name='Form10x']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			var __args = stackalloc JniArgumentValue [2];
			// Casting @out to Java.Lang.Object to reach its handle means that a purely managed
			// IAnnotatedOutput, not backed by a Java object, throws InvalidCastException here
			// before any JNI call is made.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Wraps the sealed Java class com/google/dexmaker/dx/dex/file/EncodedMethod. Managed code can
 * create one from a method reference, access flags, code and a throws list, and then call into it.
 * The constructor builds the Java object in two steps, with SetHandle between them. Every later
 * call goes through the static _members table, keyed by "name.signature" strings. Name, Ref and
 * ToHuman use nonvirtual invocation, which reaches this Java class's own implementation;
 * AddContents, CompareTo, DebugPrint and Encode use virtual invocation on the Java object. Results
 * that arrive as local references are given to GetObject or JNIEnv.GetString with
 * TransferLocalRef, which then own and release them.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']"
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/dex/file/EncodedMethod", DoNotGenerateAcw=true)]
	public sealed class EncodedMethod : global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember, global::Java.Lang.IComparable {

		/// <summary>
		/// Hides the base class_ref, so code that asks this type for its class handle gets the
		/// EncodedMethod Java class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name the same
		/// Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// XAPeerMembers is the Android runtime's form of the member table. It is created once,
		/// when the type is first used, and shared by all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/EncodedMethod", typeof (EncodedMethod));

		/// <summary>
		/// Wraps a Java reference that already exists; no Java constructor runs, and the Java
		/// object's state is whatever it already holds.
		/// </summary>
		internal EncodedMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']/constructor[@name='EncodedMethod' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef'] and parameter[2][@type='int'] and parameter[3][@type='com.google.dexmaker.dx.dex.code.DalvCode'] and parameter[4][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;ILcom/google/dexmaker/dx/dex/code/DalvCode;Lcom/google/dexmaker/dx/rop/type/TypeList;)V", "")]
		public unsafe EncodedMethod (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method, int accessFlags, global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode code, global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList throwsList)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A nonzero handle here means a Java peer was
			// already bound to this instance, and creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The four slots follow the Java constructor's order: method reference, int access
			// flags, code, throws list. Any null reference becomes a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue (accessFlags);
			__args [2] = new JniArgumentValue ((code == null) ? IntPtr.Zero : ((global::Java.Lang.Object) code).Handle);
			__args [3] = new JniArgumentValue ((throwsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) throwsList).Handle);
			// The runtime type is passed so the object is created for it. Because the class is
			// sealed, that type is always EncodedMethod.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;ILcom/google/dexmaker/dx/dex/code/DalvCode;Lcom/google/dexmaker/dx/rop/type/TypeList;)V", ((object) this).GetType (), __args);
			// The new local reference is bound to this instance before FinishCreateInstance, which
			// uses this handle. Depending on the runtime, the Java constructor runs either in
			// StartCreateInstance or in FinishCreateInstance, not in both.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;ILcom/google/dexmaker/dx/dex/code/DalvCode;Lcom/google/dexmaker/dx/rop/type/TypeList;)V", this, __args);
		}

		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				// Nonvirtual invocation runs getName as EncodedMethod implements it. The class is
				// sealed, so no managed subclass can change that.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef Ref {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']/method[@name='getRef' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getRef", "()Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;", "GetGetRefHandler")]
			get {
				const string __id = "getRef.()Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned CstMethodRef wrapper takes over the local reference; a null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.RegisterAttribute ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe override void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// Unlike Name and Ref, this call is virtual, so the Java object's class chooses the
			// addContents implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.EncodedMethod']]"
		[global::Android.Runtime.RegisterAttribute ("compareTo", "(Lcom/google/dexmaker/dx/dex/file/EncodedMethod;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/dex/file/EncodedMethod;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The Java compareTo result is returned as is: negative, zero or positive by the usual
			// Comparable contract.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='debugPrint' and count(parameter)=2 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("debugPrint", "(Ljava/io/PrintWriter;Z)V", "")]
		public unsafe override void DebugPrint (global::Java.IO.PrintWriter @out, bool verbose)
		{
			const string __id = "debugPrint.(Ljava/io/PrintWriter;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// @out and verbose fill the two slots in signature order, PrintWriter then boolean.
			__args [1] = new JniArgumentValue (verbose);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='encode' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("encode", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I", "")]
		public unsafe override int Encode (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, int lastIndex, int dumpSeq)
		{
			const string __id = "encode.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// lastIndex and dumpSeq go into the third and fourth slots as plain ints. The int Java
			// computes is returned untouched.
			__args [2] = new JniArgumentValue (lastIndex);
			__args [3] = new JniArgumentValue (dumpSeq);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMethod']/method[@name='toHuman' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe sealed override string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// ToHuman is sealed here and called nonvirtually, so EncodedMethod's Java toHuman
			// produces the text, which GetString then converts.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

/*
 * DalvInsnList wraps a Java fixed-size list of DalvInsn objects in a managed peer and forwards
 * every member to the Java object through JNI. A list is either created with a size and register
 * count through the constructor, or produced from a managed IList by the static MakeImmutable.
 * Indexed Get and Set read and replace entries, and the size queries (CodeSize, RegistersSize,
 * OutsSize) are answered by Java on each call. DebugPrint and WriteTo send output to a stream,
 * writer or annotated output. Any temporary JNI local references made for strings, streams or
 * lists are deleted in finally blocks, so they are freed even when the Java call throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	/// <summary>
	/// Maps this sealed class to the Java type name, and no Java wrapper class is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/DalvInsnList", DoNotGenerateAcw=true)]
	public sealed class DalvInsnList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList {
		/// <summary>
		/// Hides the base FixedSizeList's class_ref so that code using this type gets the JNI class
		/// handle of DalvInsnList itself.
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
		/// ThresholdClass and ThresholdType both come from this class's own member table, so they
		/// describe DalvInsnList rather than the base list type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		internal DalvInsnList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/constructor[@name='DalvInsnList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe DalvInsnList (int size, int regCount)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this peer already has a Java instance, and returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Two ints for the (II)V constructor: size first, then regCount.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (size);
			__args [1] = new JniArgumentValue (regCount);
			// Creates the Java object for the runtime type of this peer. Passing GetType lets
			// Java.Interop pick the Java class registered for that type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", ((object) this).GetType (), __args);
			// The peer has to own the new reference before FinishCreateInstance runs, because that
			// step works against this peer's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		public unsafe int OutsSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='getOutsSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOutsSize", "()I", "GetGetOutsSizeHandler")]
			get {
				// Keys are "javaName.signature". The result is fetched from Java on every read,
				// not cached.
				const string __id = "getOutsSize.()I";
				var __r = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __r;
			}
		}

		public unsafe int RegistersSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='getRegistersSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRegistersSize", "()I", "GetGetRegistersSizeHandler")]
			get {
				const string __id = "getRegistersSize.()I";
				var __r = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __r;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='codeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("codeSize", "()I", "")]
		public unsafe int CodeSize ()
		{
			// Same key as the instance method codeSize. The managed result is whatever Java
			// returns, unchanged.
			const string __id = "codeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='debugPrint' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("debugPrint", "(Ljava/io/OutputStream;Ljava/lang/String;Z)V", "")]
		public unsafe void DebugPrint (global::System.IO.Stream @out, string prefix, bool verbose)
		{
			const string __id = "debugPrint.(Ljava/io/OutputStream;Ljava/lang/String;Z)V";
			// Wraps the .NET Stream as a Java OutputStream local reference so that Java code can
			// write to it.
			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (@out);
			// The prefix becomes a new Java string local reference, which is released in the
			// finally block below.
			IntPtr native_p1 = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (verbose);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both temporary references are deleted even if debugPrint throws in Java, so
				// repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='debugPrint' and count(parameter)=3 and parameter[1][@type='java.io.Writer'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("debugPrint", "(Ljava/io/Writer;Ljava/lang/String;Z)V", "")]
		public unsafe void DebugPrint (global::Java.IO.Writer @out, string prefix, bool verbose)
		{
			const string __id = "debugPrint.(Ljava/io/Writer;Ljava/lang/String;Z)V";
			IntPtr native_p1 = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A Writer is already a Java object, so its handle is passed directly. Only the
				// prefix string needs a temporary reference here.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (verbose);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the prefix string was created here, so it is the only reference to delete.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn Get (int n)
		{
			const string __id = "get.(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index goes to Java as is; any bounds checking happens in the Java list.
			__args [0] = new JniArgumentValue (n);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned DalvInsn, taking ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='makeImmutable' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;com.google.dexmaker.dx.dex.code.DalvInsn&gt;'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("makeImmutable", "(Ljava/util/ArrayList;I)Lcom/google/dexmaker/dx/dex/code/DalvInsnList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList MakeImmutable (global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> list, int regCount)
		{
			const string __id = "makeImmutable.(Ljava/util/ArrayList;I)Lcom/google/dexmaker/dx/dex/code/DalvInsnList;";
			// Converts the managed IList into a Java list local reference for a Java method whose
			// signature declares an ArrayList.
			IntPtr native_p0 = JavaList<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn>.ToLocalJniHandle (list);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (regCount);
				// A static call, so no instance handle is involved; regCount is passed alongside
				// the list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary list reference is freed after the call, whether the call returns
				// normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[global::Android.Runtime.Register ("set", "(ILcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "set.(ILcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			// A null instruction is sent as a null Java reference.
			__args [1] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsnList']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null output is sent as a null reference, and a non-null output is sent through its
			// Java handle.
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// XAPeerMembers is the Android runtime's JniPeerMembers for this class name, and it is
		/// shared by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/DalvInsnList", typeof (DalvInsnList));
	}
}

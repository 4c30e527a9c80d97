/*
 * Exposes a Java ArrayData instruction object to managed code through JNI, using the Java class
 * named in _members. The public constructor copies the managed list of values into a temporary
 * Java list, creates the Java object and binds this wrapper to its handle. The internal
 * constructor instead adopts a Java reference that already exists. Once a handle is set, the
 * overridden methods pack their arguments into a stack buffer and invoke the Java method by name
 * and signature on that object. They then turn the returned reference into a managed string, an
 * int or a wrapped DalvInsn.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/ArrayData", DoNotGenerateAcw=true)]
	public sealed partial class ArrayData : global::Com.Google.Dexmaker.DX.Dex.Code.VariableSizeInsn {

		/// <summary>
		/// JNI handle of the Java class, read from _members; it hides the inherited class_ref so
		/// lookups against this type use ArrayData's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the inherited JNI invocation helpers resolve
		/// methods on ArrayData rather than on the parent type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object machinery which Java class
		/// and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once for the type and shared by every instance; it holds the Java class
		/// reference and caches the method IDs found through the __id strings below, so those
		/// strings must match the Java signatures exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/ArrayData", typeof (ArrayData));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal ArrayData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']/constructor[@name='ArrayData' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.CodeAddress'] and parameter[3][@type='java.util.ArrayList'] and parameter[4][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/dex/code/CodeAddress;Ljava/util/ArrayList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe ArrayData (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress user, global::System.Collections.Generic.IList<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> values, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant arrayType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, and creating
			// another one here would give it a second peer.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a new Java list and yields a local reference to it,
			// which must be released once the constructor call has used it.
			IntPtr native_values = global::Android.Runtime.JavaList<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant>.ToLocalJniHandle (values);	
			try {
				// Selects the Java constructor overload taking position, user address, value list
				// and array type, in that order.
				const string __id = "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/dex/code/CodeAddress;Ljava/util/ArrayList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V";
				// The four slots follow the Java parameter order; a null managed argument becomes
				// a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [1] = new JniArgumentValue (user == null ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				__args [2] = new JniArgumentValue (native_values);
				__args [3] = new JniArgumentValue (arrayType == null ? IntPtr.Zero : ((global::Java.Lang.Object) arrayType).Handle);
				// StartCreateInstance obtains the Java object for this wrapper's runtime type,
				// SetHandle takes over that local reference, and FinishCreateInstance runs only
				// after the handle is set, so these three steps must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when construction throws, so the temporary list reference is released
				// in every case.
				JNIEnv.DeleteLocalRef (native_values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']/method[@name='argString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			// Method name and JNI signature joined by a dot form the key _members uses to find and
			// cache the Java method.
			const string __id = "argString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned Java string into a managed string and releases the local
			// reference; a null Java result comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']/method[@name='codeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("codeSize", "()I", "")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			// The Java int comes back as a plain value, so there is no reference to release.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("listingString0", "(Z)Ljava/lang/String;", "")]
		protected override unsafe string ListingString0 (bool noteIndices)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed as a Java boolean.
			__args [0] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[global::Android.Runtime.Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (registers == null ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Returns the managed wrapper for the Java result, reusing one already bound to that
			// object when there is one, so the caller receives whatever DalvInsn subtype the Java
			// method produced.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ArrayData']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// Nothing comes back; any output goes to the Java object behind @out, and a null @out
			// is passed to Java as null.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}

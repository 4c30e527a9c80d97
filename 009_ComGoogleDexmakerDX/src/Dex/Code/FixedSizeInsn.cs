using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/FixedSizeInsn", DoNotGenerateAcw=true)]
	public abstract class FixedSizeInsn : global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn {

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/FixedSizeInsn", typeof (FixedSizeInsn));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected FixedSizeInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public sealed override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='listingString0' and count(parameter)=1]"
		[Register ("listingString0", "(Z)Ljava/lang/String;", "")]
		protected sealed override unsafe string ListingString0 (bool noteIndices)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (noteIndices);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='withRegisterOffset' and count(parameter)=1]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public sealed override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='writeTo' and count(parameter)=1]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public sealed override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/FixedSizeInsn", DoNotGenerateAcw=true)]
	internal partial class FixedSizeInsnInvoker : global::Com.Google.Dexmaker.DX.Dex.Code.FixedSizeInsn {

		public FixedSizeInsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/FixedSizeInsn", typeof (FixedSizeInsnInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='argString' and count(parameter)=0]"
		[Register ("argString", "()Ljava/lang/String;", "")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='withOpcode' and count(parameter)=1]"
		[Register ("withOpcode", "(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithOpcode (global::Com.Google.Dexmaker.DX.Dex.Code.Dop opcode)
		{
			const string __id = "withOpcode.(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='FixedSizeInsn']/method[@name='withRegisters' and count(parameter)=1]"
		[Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='DecodedInstruction']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/DecodedInstruction", DoNotGenerateAcw=true)]
	public abstract class DecodedInstruction : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/DecodedInstruction", typeof (DecodedInstruction));

		internal static IntPtr class_ref {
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

		protected DecodedInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getRegisterCount;
#pragma warning disable 0169
		static Delegate GetGetRegisterCountHandler ()
		{
			if (cb_getRegisterCount == null)
				cb_getRegisterCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRegisterCount);
			return cb_getRegisterCount;
		}

		static int n_GetRegisterCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='DecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
		public abstract int RegisterCount {
			[Register ("getRegisterCount", "()I", "GetGetRegisterCountHandler")] get;
		}

		static Delegate cb_withIndex_I;
#pragma warning disable 0169
		static Delegate GetWithIndex_IHandler ()
		{
			if (cb_withIndex_I == null)
				cb_withIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithIndex_I);
			return cb_withIndex_I;
		}

		static IntPtr n_WithIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithIndex (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='DecodedInstruction']/method[@name='withIndex' and count(parameter)=1]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "GetWithIndex_IHandler")]
		public abstract global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int p0);
	}

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/DecodedInstruction", DoNotGenerateAcw=true)]
	internal partial class DecodedInstructionInvoker : global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction {

		public DecodedInstructionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/DecodedInstruction", typeof (DecodedInstructionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='DecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
		public override unsafe int RegisterCount {
			[Register ("getRegisterCount", "()I", "")]
			get {
				const string __id = "getRegisterCount.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='DecodedInstruction']/method[@name='withIndex' and count(parameter)=1]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int p0)
		{
			const string __id = "withIndex.(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

/*
 * Wraps a Java decoded instruction with no register operands, built from a format, opcode, index,
 * index type, target and literal. The constructor packs those six values into a JNI argument block
 * in the order of the Java constructor signature and then creates the Java object. RegisterCount
 * and WithIndex forward to the matching Java methods on every call, and no state is kept on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	/// <summary>
	/// An optimized instruction with 0 registers (format 10x)
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/ZeroRegisterDecodedInstruction", DoNotGenerateAcw=true)]
	public sealed partial class ZeroRegisterDecodedInstruction : global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction {

		/// <summary>
		/// Hides the base table so member lookups resolve against this Java class rather than the
		/// base one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/ZeroRegisterDecodedInstruction", typeof (ZeroRegisterDecodedInstruction));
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

		internal ZeroRegisterDecodedInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='ZeroRegisterDecodedInstruction']/constructor[@name='ZeroRegisterDecodedInstruction' and count(parameter)=6 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.google.dexmaker.dx.io.IndexType'] and parameter[5][@type='int'] and parameter[6][@type='long']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJ)V", "")]
		public unsafe ZeroRegisterDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec? format, int opcode, int index, global::Com.Google.Dexmaker.DX.IO.IndexType? indexType, int target, long literal) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists for this peer, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJ)V";
			try {
				// Six slots in signature order: InstructionCodec, int, int, IndexType, int, long.
				// There are no trailing register ints, unlike the two-register form.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null format or index type becomes a Java null reference; a non-null value must
				// be a Java.Lang.Object at run time, or the cast throws.
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (opcode);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue ((indexType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexType).Handle);
				__args [4] = new JniArgumentValue (target);
				// The literal fills a 64-bit slot, matching the J that ends the signature.
				__args [5] = new JniArgumentValue (literal);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument block is passed again so that construction finishes with the
				// values used to create the object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='ZeroRegisterDecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
		public override unsafe int RegisterCount {
			[Register ("getRegisterCount", "()I", "GetGetRegisterCountHandler")]
			get {
				const string __id = "getRegisterCount.()I";
				// Asks Java on every read; nothing is cached here.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='ZeroRegisterDecodedInstruction']/method[@name='withIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int newIndex)
		{
			const string __id = "withIndex.(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newIndex);
				// The new index is passed by value, and the returned reference is wrapped as a
				// DecodedInstruction, which releases the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}

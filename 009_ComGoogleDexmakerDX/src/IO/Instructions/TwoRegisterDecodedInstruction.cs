/*
 * Wraps a Java decoded instruction that carries two extra int operands, a and b, on top of the
 * format, opcode, index, index type, target and literal. The constructor packs all eight values
 * into a JNI argument block in the order of the Java constructor signature and then creates the
 * Java object. RegisterCount and WithIndex forward to the matching Java methods on every call, and
 * no state is kept on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/TwoRegisterDecodedInstruction", DoNotGenerateAcw=true)]
	public sealed partial class TwoRegisterDecodedInstruction : global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction {

		/// <summary>
		/// Hides the base table so member lookups resolve against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/TwoRegisterDecodedInstruction", typeof (TwoRegisterDecodedInstruction));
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

		internal TwoRegisterDecodedInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='TwoRegisterDecodedInstruction']/constructor[@name='TwoRegisterDecodedInstruction' and count(parameter)=8 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.google.dexmaker.dx.io.IndexType'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJII)V", "")]
		public unsafe TwoRegisterDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec? format, int opcode, int index, global::Com.Google.Dexmaker.DX.IO.IndexType? indexType, int target, long literal, int a, int b) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists for this peer, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJII)V";
			try {
				// Eight slots, one per parameter, in signature order: InstructionCodec, int, int,
				// IndexType, int, long, int, int. Swapping any two would hand Java a value in the
				// wrong position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null format becomes a Java null reference; a non-null format must be a
				// Java.Lang.Object at run time, or the cast throws.
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (opcode);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue ((indexType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexType).Handle);
				__args [4] = new JniArgumentValue (target);
				// The literal is a long, matching J in the signature, so it fills a 64-bit slot.
				__args [5] = new JniArgumentValue (literal);
				// a and b go last, after the literal, as the final II in the signature requires.
				__args [6] = new JniArgumentValue (a);
				__args [7] = new JniArgumentValue (b);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is taken over between the two create calls, so this peer owns the new
				// reference before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='TwoRegisterDecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
		public override unsafe int RegisterCount {
			[Register ("getRegisterCount", "()I", "GetGetRegisterCountHandler")]
			get {
				const string __id = "getRegisterCount.()I";
				// Asks Java on every read; the count is not stored on the managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='TwoRegisterDecodedInstruction']/method[@name='withIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int newIndex)
		{
			const string __id = "withIndex.(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned reference is wrapped as a DecodedInstruction, and TransferLocalRef
				// lets the wrapper release the local reference.
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}

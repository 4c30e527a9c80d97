/*
 * Wraps a sealed Java subclass of DecodedInstruction that carries a single register operand,
 * passed as a. The constructor builds the Java object from a codec, opcode, index, index type,
 * target, 64-bit literal and the register. RegisterCount and WithIndex forward to the Java object,
 * and all lookups go through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='OneRegisterDecodedInstruction']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/OneRegisterDecodedInstruction", DoNotGenerateAcw=true)]
	public sealed class OneRegisterDecodedInstruction : global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction {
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

		/// <summary>
		/// Wraps an existing Java object, used when a Java reference comes back into managed code.
		/// </summary>
		internal OneRegisterDecodedInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='OneRegisterDecodedInstruction']/constructor[@name='OneRegisterDecodedInstruction' and count(parameter)=7 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.google.dexmaker.dx.io.IndexType'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='int']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJI)V", "")]
		public unsafe OneRegisterDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, int opcode, int index, global::Com.Google.Dexmaker.DX.IO.IndexType indexType, int target, long literal, int a) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java instance, so a
			// second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Seven slots in the Java constructor's parameter order. A null format or indexType is
			// passed as a Java null, and literal is passed as a 64-bit long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
			__args [1] = new JniArgumentValue (opcode);
			__args [2] = new JniArgumentValue (index);
			__args [3] = new JniArgumentValue ((indexType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexType).Handle);
			__args [4] = new JniArgumentValue (target);
			__args [5] = new JniArgumentValue (literal);
			__args [6] = new JniArgumentValue (a);
			// Allocates the Java object. SetHandle binds it to this wrapper before
			// FinishCreateInstance runs the Java constructor, so the wrapper already holds its
			// handle when that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJI)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJI)V", this, __args);
		}

		public override unsafe int RegisterCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='OneRegisterDecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
			[Register ("getRegisterCount", "()I", "GetGetRegisterCountHandler")]
			get {
				const string __id = "getRegisterCount.()I";
				// A virtual call to Java's getRegisterCount. Its value comes from the Java
				// subclass, not from anything stored on the managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='OneRegisterDecodedInstruction']/method[@name='withIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int newIndex)
		{
			// Key for Java's withIndex. Its result is declared as the base DecodedInstruction
			// type.
			const string __id = "withIndex.(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newIndex);
			// Java decides what is returned. The result is wrapped as whatever DecodedInstruction
			// subclass the runtime maps it to, and ownership of its local reference passes to the
			// wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for this class, bound to the Java class name, and used by the constructor
		/// and both forwarding members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/OneRegisterDecodedInstruction", typeof (OneRegisterDecodedInstruction));
	}
}

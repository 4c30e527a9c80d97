/*
 * Managed peer for a Java decoded-instruction object that carries a format, an opcode, an index
 * and index type, a target, a literal and five register operands a to e. The public constructor
 * packs its eleven arguments into JNI values in the order of the Java constructor signature, then
 * creates the Java object and binds it to this instance. RegisterCount and WithIndex then call
 * Java methods on that object through the shared static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FiveRegisterDecodedInstruction']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/FiveRegisterDecodedInstruction", DoNotGenerateAcw=true)]
	public sealed class FiveRegisterDecodedInstruction : global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction {
		/// <summary>
		/// Handle of this Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes base-class JNI calls look up their methods on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report this binding's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership rule, without calling any
		/// Java constructor.
		/// </summary>
		internal FiveRegisterDecodedInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances; every member call in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/FiveRegisterDecodedInstruction", typeof (FiveRegisterDecodedInstruction));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FiveRegisterDecodedInstruction']/constructor[@name='FiveRegisterDecodedInstruction' and count(parameter)=11 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.google.dexmaker.dx.io.IndexType'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJIIIII)V", "")]
		public unsafe FiveRegisterDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, int opcode, int index, global::Com.Google.Dexmaker.DX.IO.IndexType indexType, int target, long literal, int a, int b, int c, int d, int e) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// IndexType is passed as an object and J marks the 64-bit literal; the eleven slots
			// below must follow this signature exactly, or values reach the wrong Java parameters.
			const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;IILcom/google/dexmaker/dx/io/IndexType;IJIIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [11];
			__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
			__args [1] = new JniArgumentValue (opcode);
			__args [2] = new JniArgumentValue (index);
			// A null format or indexType becomes a Java null reference.
			__args [3] = new JniArgumentValue ((indexType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) indexType).Handle);
			__args [4] = new JniArgumentValue (target);
			// The long overload fills the 64-bit slot that the J position expects.
			__args [5] = new JniArgumentValue (literal);
			__args [6] = new JniArgumentValue (a);
			__args [7] = new JniArgumentValue (b);
			__args [8] = new JniArgumentValue (c);
			__args [9] = new JniArgumentValue (d);
			__args [10] = new JniArgumentValue (e);
			// Allocate the Java object, bind its handle while taking over the local reference,
			// then run the Java constructor with the same arguments.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FiveRegisterDecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
		public override unsafe int RegisterCount {
			[Register ("getRegisterCount", "()I", "GetGetRegisterCountHandler")]
			get {
				const string __id = "getRegisterCount.()I";
				// The value comes from the Java getRegisterCount, not from anything counted on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FiveRegisterDecodedInstruction']/method[@name='withIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int newIndex)
		{
			const string __id = "withIndex.(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newIndex);
			// Returns the Java result wrapped as a DecodedInstruction peer that owns its local
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

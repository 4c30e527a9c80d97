/*
 * Managed peer for a Java decoded-instruction object whose payload is a primitive array. Each of
 * the four public constructors copies a managed byte, int, long or short array into a new Java
 * array and builds the Java object with it. It then copies the Java array back into the caller's
 * array and frees the Java copy. The getters and WithIndex call Java methods on the bound object
 * by signature, through the shared static _members, and wrap any returned Java reference in a
 * managed peer. Those calls work on the handle set by a constructor or by the internal wrapping
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/FillArrayDataPayloadDecodedInstruction", DoNotGenerateAcw=true)]
	public sealed class FillArrayDataPayloadDecodedInstruction : global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction {
		/// <summary>
		/// JNI handle of the Java class this type is registered for, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's _members makes base-class JNI calls resolve their methods against
		/// this Java class rather than the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report this binding's own Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer tells the
		/// base whether it takes over a local or global reference or leaves it with the caller.
		/// </summary>
		internal FillArrayDataPayloadDecodedInstruction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type from the JNI class name and the managed type; every constructor
		/// and getter below looks up and calls Java members through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/FillArrayDataPayloadDecodedInstruction", typeof (FillArrayDataPayloadDecodedInstruction));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/constructor[@name='FillArrayDataPayloadDecodedInstruction' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[B)V", "")]
		public unsafe FillArrayDataPayloadDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, int opcode, byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero Handle means a Java peer is already
			// bound to this instance and no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed array into a new Java byte array held by a local reference; the
			// finally block below releases it.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// The JNI signature picks the Java constructor taking (InstructionCodec, int,
				// byte[]), where [B means byte[]; the three argument slots below must follow it in
				// order.
				const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null format is passed as a Java null reference instead of being dereferenced.
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (opcode);
				__args [2] = new JniArgumentValue (native_data);
				// Start allocates the Java object for this instance's runtime type, SetHandle
				// binds it here and takes over the returned local reference, and Finish runs the
				// Java constructor with the same arguments; every later call on this instance uses
				// that handle.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. Copying back makes any change the Java
				// constructor made to the array visible in the caller's data, and the local
				// reference is then deleted so it is not held open; for null data both steps are
				// skipped.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/constructor[@name='FillArrayDataPayloadDecodedInstruction' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[I)V", "")]
		public unsafe FillArrayDataPayloadDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, int opcode, int[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (opcode);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/constructor[@name='FillArrayDataPayloadDecodedInstruction' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='long[]']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[J)V", "")]
		public unsafe FillArrayDataPayloadDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, int opcode, long[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// [J selects the Java overload taking long[]; the copy-back and release in finally
				// work as for the other array types.
				const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (opcode);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/constructor[@name='FillArrayDataPayloadDecodedInstruction' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.InstructionCodec'] and parameter[2][@type='int'] and parameter[3][@type='short[]']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[S)V", "")]
		public unsafe FillArrayDataPayloadDecodedInstruction (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec format, int opcode, short[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// [S selects the Java overload taking short[].
				const string __id = "(Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;I[S)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (opcode);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/method[@name='getData' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object Data {
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Ljava/lang/Object;";
				// Calls getData on the Java object and wraps the returned local reference, taking
				// ownership of it; a null Java result gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/method[@name='getElementWidthUnit' and count(parameter)=0]"
		public unsafe short ElementWidthUnit {
			[Register ("getElementWidthUnit", "()S", "GetGetElementWidthUnitHandler")]
			get {
				const string __id = "getElementWidthUnit.()S";
				// A Java short maps straight to a C# short, so there is no wrapping and no
				// reference to free.
				var __rm = _members.InstanceMethods.InvokeAbstractInt16Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/method[@name='getRegisterCount' and count(parameter)=0]"
		public override unsafe int RegisterCount {
			[Register ("getRegisterCount", "()I", "GetGetRegisterCountHandler")]
			get {
				const string __id = "getRegisterCount.()I";
				// Overrides the base property but still asks the Java object, so the count comes
				// from the Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/method[@name='getSize' and count(parameter)=0]"
		public unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()I";
				// Returns the Java getSize result unchanged; nothing is computed on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='FillArrayDataPayloadDecodedInstruction']/method[@name='withIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withIndex", "(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction WithIndex (int newIndex)
		{
			// Passes newIndex to Java withIndex and wraps the result as a DecodedInstruction peer
			// that owns its local reference; the Java side decides whether that is this object or
			// another one.
			const string __id = "withIndex.(I)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newIndex);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

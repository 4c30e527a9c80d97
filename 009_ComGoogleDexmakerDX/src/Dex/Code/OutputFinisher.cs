/*
 * Wraps the Java class com/google/dexmaker/dx/dex/code/OutputFinisher so .NET code can create one
 * from DexOptions and two ints, add or insert DalvInsn objects, and read results back. Queries
 * such as AllConstants, HasAnyLocalInfo and HasAnyPositionInfo call Java on every read, and
 * FinishProcessingAndGetList returns a DalvInsnList wrapper. AssignIndices passes a callback
 * object into Java. All calls share the static _members table and act on the Java object bound to
 * this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/OutputFinisher", DoNotGenerateAcw=true)]
	public sealed partial class OutputFinisher : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref with the handle of the OutputFinisher Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class JNI calls use this table rather than the Java.Lang.Object one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle here and the managed type in ThresholdType both read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java OutputFinisher without running a Java constructor; transfer
		/// decides who releases the reference.
		/// </summary>
		internal OutputFinisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Shared by every instance; the Java method IDs for the descriptors below are resolved
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/code/OutputFinisher", typeof (OutputFinisher));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/constructor[@name='OutputFinisher' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.dex.DexOptions'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/DexOptions;II)V", "")]
		public unsafe OutputFinisher (global::Com.Google.Dexmaker.DX.Dex.DexOptions dexOptions, int initialCapacity, int regCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// DexOptions, then two ints, returning void.
			const string __id = "(Lcom/google/dexmaker/dx/dex/DexOptions;II)V";
			// Skips creation when this wrapper already holds a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Three slots in descriptor order: handle, initialCapacity, regCount.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null DexOptions reaches Java as null.
			__args [0] = new JniArgumentValue ((dexOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dexOptions).Handle);
			__args [1] = new JniArgumentValue (initialCapacity);
			__args [2] = new JniArgumentValue (regCount);
			// Creation runs in three steps: allocate, bind the local reference to this wrapper
			// with TransferLocalRef so it owns it, then run the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='getAllConstants' and count(parameter)=0]"
		public unsafe global::Java.Util.HashSet AllConstants {
			[global::Android.Runtime.Register ("getAllConstants", "()Ljava/util/HashSet;", "GetGetAllConstantsHandler")]
			get {
				const string __id = "getAllConstants.()Ljava/util/HashSet;";
				// The result wraps the Java set itself, not a .NET copy, so reads and changes
				// through it go over JNI to that Java object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='hasAnyLocalInfo' and count(parameter)=0]"
		public unsafe bool HasAnyLocalInfo {
			[global::Android.Runtime.Register ("hasAnyLocalInfo", "()Z", "GetHasAnyLocalInfoHandler")]
			get {
				const string __id = "hasAnyLocalInfo.()Z";
				// Read fresh from Java each time; nothing is cached in .NET.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='hasAnyPositionInfo' and count(parameter)=0]"
		public unsafe bool HasAnyPositionInfo {
			[global::Android.Runtime.Register ("hasAnyPositionInfo", "()Z", "GetHasAnyPositionInfoHandler")]
			get {
				const string __id = "hasAnyPositionInfo.()Z";
				// Like HasAnyLocalInfo, each read is a new JNI call.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[global::Android.Runtime.Register ("add", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "add.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null instruction is passed through as Java null.
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='assignIndices' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvCode.AssignIndicesCallback']]"
		[global::Android.Runtime.Register ("assignIndices", "(Lcom/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback;)V", "")]
		public unsafe void AssignIndices (global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode.IAssignIndicesCallback callback)
		{
			const string __id = "assignIndices.(Lcom/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback must be a Java.Lang.Object subclass to supply a handle; any other
			// implementation of the interface makes this cast throw InvalidCastException before
			// Java is reached.
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='finishProcessingAndGetList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finishProcessingAndGetList", "()Lcom/google/dexmaker/dx/dex/code/DalvInsnList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList FinishProcessingAndGetList ()
		{
			// Descriptor takes nothing and returns a DalvInsnList.
			const string __id = "finishProcessingAndGetList.()Lcom/google/dexmaker/dx/dex/code/DalvInsnList;";
			// The returned list is wrapped, or null if Java returns null; each call invokes the
			// Java method again rather than reusing an earlier result.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='insert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[global::Android.Runtime.Register ("insert", "(ILcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public unsafe void Insert (int at, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "insert.(ILcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (at);
			__args [1] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputFinisher']/method[@name='reverseBranch' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.CodeAddress']]"
		[global::Android.Runtime.Register ("reverseBranch", "(ILcom/google/dexmaker/dx/dex/code/CodeAddress;)V", "")]
		public unsafe void ReverseBranch (int which, global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress newTarget)
		{
			const string __id = "reverseBranch.(ILcom/google/dexmaker/dx/dex/code/CodeAddress;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (which);
			// A null newTarget is passed as Java null; which is passed unchanged.
			__args [1] = new JniArgumentValue ((newTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newTarget).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
	}
}

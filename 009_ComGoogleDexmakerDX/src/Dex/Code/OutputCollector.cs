/*
 * Wraps the Java class com/google/dexmaker/dx/dex/code/OutputCollector, a plain Java.Lang.Object
 * subclass, so .NET code can create one and feed it DalvInsn objects. Add and AddSuffix each pass
 * one instruction to a separate Java method, ReverseBranch passes an int and a CodeAddress, and
 * the Finisher property returns an OutputFinisher wrapper for the object the Java side gives back.
 * All calls go through the shared _members table to the Java object behind this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputCollector']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/OutputCollector", DoNotGenerateAcw=true)]
	public sealed partial class OutputCollector : global::Java.Lang.Object {
		/// <summary>
		/// Hides Java.Lang.Object's class_ref with the handle of the OutputCollector Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base Java.Lang.Object code resolve members against OutputCollector.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report OutputCollector, read from the same
		/// _members entry.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java object rather than constructing one.
		/// </summary>
		internal OutputCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Keyed by the JNI class name; holds the class and the method IDs used by every call
		/// below.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/code/OutputCollector", typeof (OutputCollector));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputCollector']/constructor[@name='OutputCollector' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.dex.DexOptions'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/DexOptions;III)V", "")]
		public unsafe OutputCollector (global::Com.Google.Dexmaker.DX.Dex.DexOptions dexOptions, int initialCapacity, int suffixInitialCapacity, int regCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// DexOptions followed by three ints, returning void.
			const string __id = "(Lcom/google/dexmaker/dx/dex/DexOptions;III)V";
			// An already bound Java object means construction is done; continuing would create a
			// second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Four slots in the order of the descriptor: object handle, then the three ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((dexOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dexOptions).Handle);
			// The ints are passed unchanged; this wrapper checks no range, so a negative capacity
			// or register count reaches Java as is.
			__args [1] = new JniArgumentValue (initialCapacity);
			__args [2] = new JniArgumentValue (suffixInitialCapacity);
			__args [3] = new JniArgumentValue (regCount);
			// Allocate, bind the local reference to this wrapper, then run the Java constructor;
			// the binding precedes FinishCreateInstance so the wrapper already holds the object
			// when the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputCollector']/method[@name='getFinisher' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.OutputFinisher Finisher {
			[global::Android.Runtime.Register ("getFinisher", "()Lcom/google/dexmaker/dx/dex/code/OutputFinisher;", "GetGetFinisherHandler")]
			get {
				const string __id = "getFinisher.()Lcom/google/dexmaker/dx/dex/code/OutputFinisher;";
				// Returns an OutputFinisher wrapper for the Java object getFinisher gives back,
				// reusing a live wrapper if one exists, or null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.OutputFinisher> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputCollector']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[global::Android.Runtime.Register ("add", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "add.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null instruction is passed as Java null; nothing is checked here.
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputCollector']/method[@name='addSuffix' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[global::Android.Runtime.Register ("addSuffix", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "")]
		public unsafe void AddSuffix (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			// Same shape as Add, but calls the Java addSuffix method.
			const string __id = "addSuffix.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='OutputCollector']/method[@name='reverseBranch' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.CodeAddress']]"
		[global::Android.Runtime.Register ("reverseBranch", "(ILcom/google/dexmaker/dx/dex/code/CodeAddress;)V", "")]
		public unsafe void ReverseBranch (int which, global::Com.Google.Dexmaker.DX.Dex.Code.CodeAddress newTarget)
		{
			const string __id = "reverseBranch.(ILcom/google/dexmaker/dx/dex/code/CodeAddress;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// which goes as a JNI int and newTarget as an object handle, in descriptor order (I,
			// then CodeAddress).
			__args [0] = new JniArgumentValue (which);
			__args [1] = new JniArgumentValue ((newTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newTarget).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		
	}
}

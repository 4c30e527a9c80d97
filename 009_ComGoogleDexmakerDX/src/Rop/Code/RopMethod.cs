/*
 * Wraps a Java RopMethod, built from a BasicBlockList and a first label, for use from managed code
 * through JNI. The constructor packs the block list and label into a JNI argument array, creates
 * the Java object and binds it to this wrapper. The getters and the two methods then call Java
 * methods by name-plus-signature keys held in the shared static _members table, and wrap each
 * returned Java reference in its managed binding. WithRegisterOffset hands back a RopMethod that
 * GetObject builds through the internal constructor, which adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/RopMethod", DoNotGenerateAcw=true)]
	public sealed class RopMethod : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Per-type lookup table shared by all instances; the class path must match the Java class
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/RopMethod", typeof (RopMethod));

		/// <summary>
		/// Adopts an existing Java reference instead of creating an object; GetObject uses it, for
		/// example when WithRegisterOffset returns.
		/// </summary>
		internal RopMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']/method[@name='getBlocks' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList Blocks {
			[Register ("getBlocks", "()Lcom/google/dexmaker/dx/rop/code/BasicBlockList;", "GetGetBlocksHandler")]
			get {
				const string __id = "getBlocks.()Lcom/google/dexmaker/dx/rop/code/BasicBlockList;";
				
				// Wraps the returned local reference as a BasicBlockList and transfers its
				// ownership to that wrapper.
				global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']/method[@name='getExitPredecessors' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Util.IntList ExitPredecessors {
			[Register ("getExitPredecessors", "()Lcom/google/dexmaker/dx/util/IntList;", "GetGetExitPredecessorsHandler")]
			get {
				const string __id = "getExitPredecessors.()Lcom/google/dexmaker/dx/util/IntList;";
				
				// Same conversion into an IntList wrapper.
				global::Com.Google.Dexmaker.DX.Util.IntList __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']/method[@name='getFirstLabel' and count(parameter)=0]"
		public unsafe int FirstLabel {
			[Register ("getFirstLabel", "()I", "GetGetFirstLabelHandler")]
			get {
				const string __id = "getFirstLabel.()I";
				
				// Returns the int the Java getter produces, with no managed-side conversion.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']/method[@name='labelToPredecessors' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("labelToPredecessors", "(I)Lcom/google/dexmaker/dx/util/IntList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Util.IntList LabelToPredecessors (int label)
		{
			// (I) means one int argument, and the result is an IntList object.
			const string __id = "labelToPredecessors.(I)Lcom/google/dexmaker/dx/util/IntList;";
			
			// One stack slot holding the label, valid only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (label);
			global::Com.Google.Dexmaker.DX.Util.IntList __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IntList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/RopMethod;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/rop/code/RopMethod;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			// Passes delta as the only argument and wraps the Java result as a RopMethod binding.
			global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='RopMethod']/constructor[@name='RopMethod' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.BasicBlockList'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/BasicBlockList;I)V", "")]
		public unsafe RopMethod (global::Com.Google.Dexmaker.DX.Rop.Code.BasicBlockList blocks, int firstLabel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already exists for this instance, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/code/BasicBlockList;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null block list is passed to Java as null (IntPtr.Zero); otherwise the wrapper's
			// existing handle is passed.
			__args [0] = new JniArgumentValue (blocks == null ? IntPtr.Zero : ((global::Java.Lang.Object) blocks).Handle);
			__args [1] = new JniArgumentValue (firstLabel);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so the
			// wrapper owns the new reference during construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}

/*
 * Binds the Java class LabeledList, a FixedSizeList subclass, to managed code by forwarding each
 * constructor and method over JNI to the Java object behind Handle. Each constructor creates the
 * Java instance in three steps: start creation, adopt the returned local reference as this
 * wrapper's handle, then finish creation. All of this is skipped when a handle already exists. Set
 * is registered with a connector, so a Java call to set can reach a managed override through
 * n_Set_ILcom_google_dexmaker_dx_util_LabeledItem_. MaxLabel, GetLabelsInOrder and IndexOfLabel
 * are nonvirtual calls, so they run the Java LabeledList code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/LabeledList", DoNotGenerateAcw=true)]
	public partial class LabeledList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList {
		/// <summary>
		/// Declared new to hide the base class's members, so method lookups resolve against
		/// LabeledList's own Java class and not FixedSizeList's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/LabeledList", typeof (LabeledList));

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
		/// Wraps an existing Java reference and creates nothing on the Java side.
		/// </summary>
		protected LabeledList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']/constructor[@name='LabeledList' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.LabeledList']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/util/LabeledList;)V", "")]
		public unsafe LabeledList (global::Com.Google.Dexmaker.DX.Util.LabeledList old) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists for this object, so another one is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null old is sent as IntPtr.Zero, a null Java reference.
			__args [0] = new JniArgumentValue ((old == null) ? IntPtr.Zero : ((global::Java.Lang.Object) old).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/util/LabeledList;)V", GetType (), __args);
			// The new local reference must be adopted before FinishCreateInstance, which runs the
			// Java constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/util/LabeledList;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']/constructor[@name='LabeledList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe LabeledList (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// size is sent to the (I)V Java constructor as a plain Java int, with no managed
			// check.
			__args [0] = new JniArgumentValue (size);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		public unsafe int MaxLabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']/method[@name='getMaxLabel' and count(parameter)=0]"
			[Register ("getMaxLabel", "()I", "GetGetMaxLabelHandler")]
			get {
				// The id joins the Java method name and its JNI signature, and _members uses it to
				// find the method.
				const string __id = "getMaxLabel.()I";
				
					// Nonvirtual call, so the Java LabeledList implementation runs even on a
					// subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']/method[@name='getLabelsInOrder' and count(parameter)=0]"
		[Register ("getLabelsInOrder", "()[I", "")]
		public unsafe int[] GetLabelsInOrder ()
		{
			const string __id = "getLabelsInOrder.()[I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java int[] comes back as a local reference. TransferLocalRef lets GetArray
				// release it while converting it to a managed int array.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']/method[@name='indexOfLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("indexOfLabel", "(I)I", "")]
		public unsafe int IndexOfLabel (int label)
		{
			const string __id = "indexOfLabel.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (label);
			// The Java int result is returned unchanged, with no managed meaning attached to any
			// value.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_set_ILcom_google_dexmaker_dx_util_LabeledItem_;
		#pragma warning disable 0169
		static Delegate GetSet_ILcom_google_dexmaker_dx_util_LabeledItem_Handler ()
		{
			// Created on first request and cached statically, so every registration of set shares
			// one delegate.
			if (cb_set_ILcom_google_dexmaker_dx_util_LabeledItem_ == null)
				cb_set_ILcom_google_dexmaker_dx_util_LabeledItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Set_ILcom_google_dexmaker_dx_util_LabeledItem_);
			return cb_set_ILcom_google_dexmaker_dx_util_LabeledItem_;
		}

		static void n_Set_ILcom_google_dexmaker_dx_util_LabeledItem_ (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_item)
		{
			// Entry point for Java calls. The receiver and item are mapped to managed peers with
			// DoNotTransfer, so neither borrowed reference is freed here. The call is then
			// dispatched to the virtual Set, where a managed subclass override can take it.
			global::Com.Google.Dexmaker.DX.Util.LabeledList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.LabeledList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.ILabeledItem item = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ILabeledItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Set (n, item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='LabeledList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.util.LabeledItem']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/util/LabeledItem;)V", "GetSet_ILcom_google_dexmaker_dx_util_LabeledItem_Handler")]
		protected unsafe virtual void Set (int n, global::Com.Google.Dexmaker.DX.Util.ILabeledItem item)
		{
			const string __id = "set.(ILcom/google/dexmaker/dx/util/LabeledItem;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			// Virtual call so a Java override of set runs. A null item is sent as a null
			// reference.
			__args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}

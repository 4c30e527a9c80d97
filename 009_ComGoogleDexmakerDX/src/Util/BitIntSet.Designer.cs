using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {
	
	
	[global::Android.Runtime.Register("com/google/dexmaker/dx/util/BitIntSet", DoNotGenerateAcw=true)]
	public class BitIntSet : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IIntSet {
		
		static Delegate cb_add_I;
		static Delegate cb_elements;
		static Delegate cb_has_I;
		static Delegate cb_iterator;
		static Delegate cb_merge_Lcom_google_dexmaker_dx_util_IntSet_;
		static Delegate cb_remove_I;
		
		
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
		
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/util/BitIntSet", typeof (global::Com.Google.Dexmaker.DX.Util.BitIntSet));
		
		protected BitIntSet (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe BitIntSet (int max)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (max);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetAdd_IHandler ()
		{
			if (cb_add_I == null)
				cb_add_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Add_I);
			return cb_add_I;
		}
		
		static void n_Add_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Google.Dexmaker.DX.Util.BitIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.BitIntSet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Add (value);
		}
		
		[global::Android.Runtime.Register ("add", "(I)V", "GetAdd_IHandler")]
		public virtual unsafe void Add (int value)
		{
			const string __id = "add.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetElementsHandler ()
		{
			if (cb_elements == null)
				cb_elements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Elements);
			return cb_elements;
		}
		
		static int n_Elements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Util.BitIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.BitIntSet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Elements ();
		}
		
		[global::Android.Runtime.Register ("elements", "()I", "GetElementsHandler")]
		public virtual unsafe int Elements ()
		{
			const string __id = "elements.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetHas_IHandler ()
		{
			if (cb_has_I == null)
				cb_has_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Has_I);
			return cb_has_I;
		}
		
		static bool n_Has_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Google.Dexmaker.DX.Util.BitIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.BitIntSet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Has (value);
		}
		
		[global::Android.Runtime.Register ("has", "(I)Z", "GetHas_IHandler")]
		public virtual unsafe bool Has (int value)
		{
			const string __id = "has.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}
		
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Util.BitIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.BitIntSet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
		
		[global::Android.Runtime.Register ("iterator", "()Lcom/google/dexmaker/dx/util/IntIterator;", "GetIteratorHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Util.IIntIterator Iterator ()
		{
			const string __id = "iterator.()Lcom/google/dexmaker/dx/util/IntIterator;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IIntIterator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetMerge_Lcom_google_dexmaker_dx_util_IntSet_Handler ()
		{
			if (cb_merge_Lcom_google_dexmaker_dx_util_IntSet_ == null)
				cb_merge_Lcom_google_dexmaker_dx_util_IntSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Merge_Lcom_google_dexmaker_dx_util_IntSet_);
			return cb_merge_Lcom_google_dexmaker_dx_util_IntSet_;
		}
		
		static void n_Merge_Lcom_google_dexmaker_dx_util_IntSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Com.Google.Dexmaker.DX.Util.BitIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.BitIntSet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IIntSet other = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IIntSet> (native_other, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Merge (other);
		}
		
		[global::Android.Runtime.Register ("merge", "(Lcom/google/dexmaker/dx/util/IntSet;)V", "GetMerge_Lcom_google_dexmaker_dx_util_IntSet_Handler")]
		public virtual unsafe void Merge (global::Com.Google.Dexmaker.DX.Util.IIntSet other)
		{
			const string __id = "merge.(Lcom/google/dexmaker/dx/util/IntSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Remove_I);
			return cb_remove_I;
		}
		
		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Google.Dexmaker.DX.Util.BitIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.BitIntSet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Remove (value);
		}
		
		[global::Android.Runtime.Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int value)
		{
			const string __id = "remove.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
	}
}

/*
 * Binds the Java class ListIntSet, an IntSet implementation, to managed code. The public
 * constructor creates a new Java instance. Add, Elements, Has, Iterator, Merge and Remove are each
 * virtual JNI calls on that Java object, so a Java-side override runs. Each of these operations
 * also has a static connector pair: GetXHandler wraps an n_X method in a cached delegate, and n_X
 * maps a Java call back to the managed peer and invokes the virtual method, which lets a managed
 * subclass override it. The set's contents live in the Java object, and the wrapper has no
 * instance fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ListIntSet", DoNotGenerateAcw=true)]
	public partial class ListIntSet : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IIntSet {
		/// <summary>
		/// Declared new so lookups use ListIntSet's Java class, not the base Java.Lang.Object one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/ListIntSet", typeof (ListIntSet));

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
		/// Wraps an existing Java reference and does not create a Java object.
		/// </summary>
		protected ListIntSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/constructor[@name='ListIntSet' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ListIntSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so the constructor returns
			// without making another.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments, so null is passed instead of an argument array for the ()V
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from StartCreateInstance becomes this wrapper's handle before
			// the Java constructor runs in FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed add path, shared by all instances and
		/// built on first request.
		/// </summary>
		static Delegate cb_add_I;
		#pragma warning disable 0169
		static Delegate GetAdd_IHandler ()
		{
			if (cb_add_I == null)
				cb_add_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Add_I);
			return cb_add_I;
		}

		/// <summary>
		/// native__this is borrowed from the Java caller, so DoNotTransfer keeps the lookup from
		/// releasing it.
		/// </summary>
		static void n_Add_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Google.Dexmaker.DX.Util.ListIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ListIntSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Add (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("add", "(I)V", "GetAdd_IHandler")]
		public virtual unsafe void Add (int value)
		{
			const string __id = "add.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Virtual invocation, so the Java object's actual class decides how add behaves.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_elements;
#pragma warning disable 0169
		static Delegate GetElementsHandler ()
		{
			if (cb_elements == null)
				cb_elements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Elements);
			return cb_elements;
		}

		/// <summary>
		/// Runs when Java calls elements on an object whose managed type overrides Elements. The
		/// managed int result goes straight back to Java.
		/// </summary>
		static int n_Elements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Util.ListIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ListIntSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Elements ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/method[@name='elements' and count(parameter)=0]"
		[Register ("elements", "()I", "GetElementsHandler")]
		public virtual unsafe int Elements ()
		{
			const string __id = "elements.()I";

			// The Java int is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_has_I;
		#pragma warning disable 0169
		static Delegate GetHas_IHandler ()
		{
			if (cb_has_I == null)
				cb_has_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Has_I);
			return cb_has_I;
		}

		static bool n_Has_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Google.Dexmaker.DX.Util.ListIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ListIntSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned to Java as the result of has.
			return __this.Has (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/method[@name='has' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("has", "(I)Z", "GetHas_IHandler")]
		public virtual unsafe bool Has (int value)
		{
			const string __id = "has.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Returns Java's boolean answer for value as a managed bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Util.ListIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ListIntSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed iterator is turned into a new local JNI reference, which is what a Java
			// method returning an object must hand back.
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Lcom/google/dexmaker/dx/util/IntIterator;", "GetIteratorHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Util.IIntIterator Iterator ()
		{
			const string __id = "iterator.()Lcom/google/dexmaker/dx/util/IntIterator;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned Java iterator as IIntIterator and takes over its local
			// reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IIntIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_merge_Lcom_google_dexmaker_dx_util_IntSet_;
#pragma warning disable 0169
		static Delegate GetMerge_Lcom_google_dexmaker_dx_util_IntSet_Handler ()
		{
			if (cb_merge_Lcom_google_dexmaker_dx_util_IntSet_ == null)
				cb_merge_Lcom_google_dexmaker_dx_util_IntSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Merge_Lcom_google_dexmaker_dx_util_IntSet_);
			return cb_merge_Lcom_google_dexmaker_dx_util_IntSet_;
		}

		static void n_Merge_Lcom_google_dexmaker_dx_util_IntSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Com.Google.Dexmaker.DX.Util.ListIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ListIntSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// other is a borrowed reference from Java. It is mapped with DoNotTransfer like the
			// receiver, so neither is released here.
			global::Com.Google.Dexmaker.DX.Util.IIntSet other = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IIntSet> (native_other, JniHandleOwnership.DoNotTransfer);
			__this.Merge (other);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/method[@name='merge' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.IntSet']]"
		[Register ("merge", "(Lcom/google/dexmaker/dx/util/IntSet;)V", "GetMerge_Lcom_google_dexmaker_dx_util_IntSet_Handler")]
		public virtual unsafe void Merge (global::Com.Google.Dexmaker.DX.Util.IIntSet other)
		{
			const string __id = "merge.(Lcom/google/dexmaker/dx/util/IntSet;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object requires other to be a Java peer, and a non-peer
			// IIntSet throws InvalidCastException. Null is sent as a null reference.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_remove_I;
		#pragma warning disable 0169
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Remove_I);
			return cb_remove_I;
		}

		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			// Same borrowed-reference lookup as n_Add_I, then dispatch to the virtual Remove.
			global::Com.Google.Dexmaker.DX.Util.ListIntSet __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ListIntSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ListIntSet']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int value)
		{
			const string __id = "remove.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Virtual Java call with the single int argument, matching the (I)V signature in __id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Binds the abstract Java section class whose items are handled uniformly, with calls going in
 * both directions. Calls from .NET go to Java through sealed members that invoke the Java
 * implementations of this class non-virtually. Get and OrderItems are abstract, so they can be
 * implemented in .NET; Java reaches those overrides through static callbacks that the Register
 * attributes name and that the handler methods create on first use. UniformItemSectionInvoker
 * gives the abstract class a concrete peer, so a Java reference can still be wrapped, and it
 * forwards the abstract members back into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Google.Dexmaker.DX.Dex.File {

	[Register ("com/google/dexmaker/dx/dex/file/UniformItemSection", DoNotGenerateAcw=true)]
	public abstract partial class UniformItemSection : global::Com.Google.Dexmaker.DX.Dex.File.Section {

		/// <summary>
		/// JNI handle of the UniformItemSection Java class, hiding the handle of the Section base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type for the calls made directly on this class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/file/UniformItemSection", typeof (UniformItemSection));

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Because this constructor is protected, only subclasses can wrap an existing Java
		/// reference through it.
		/// </summary>
		protected UniformItemSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/constructor[@name='UniformItemSection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/google/dexmaker/dx/dex/file/DexFile;I)V", "")]
		public unsafe UniformItemSection (string name, global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, int alignment)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Lcom/google/dexmaker/dx/dex/file/DexFile;I)V";

			// Java needs a java.lang.String, so the name is converted into a new local reference.
			IntPtr native_name = JNIEnv.NewString (name);
			// The finally block deletes that local reference whether construction succeeds or
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// alignment is passed to Java as a plain int.
				__args [2] = new JniArgumentValue (alignment);
				// Passing this.GetType() lets a managed subclass get its own Java class. The
				// object is allocated and its handle bound before the Java constructor runs, so
				// any callback from the constructor can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for get. It is built once and reused after that.
		/// </summary>
		static Delegate cb_get_Lcom_google_dexmaker_dx_rop_cst_Constant_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on Get and is located by that name. That
		/// is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGet_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler ()
		{
			// The delegate is created lazily on the first request. JNINativeWrapper wraps the
			// static method so it can serve as a native callback for Java.
			if (cb_get_Lcom_google_dexmaker_dx_rop_cst_Constant_ == null)
				cb_get_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_google_dexmaker_dx_rop_cst_Constant_);
			return cb_get_Lcom_google_dexmaker_dx_rop_cst_Constant_;
		}

		/// <summary>
		/// Runs when Java calls get. The this and argument handles are wrapped with DoNotTransfer
		/// because Java keeps owning them. The virtual Get then runs, so a managed override
		/// answers, and its result becomes a new local reference returned to Java.
		/// </summary>
		static IntPtr n_Get_Lcom_google_dexmaker_dx_rop_cst_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "GetGet_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		public abstract global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='getAbsoluteItemOffset' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Item']]"
		[Register ("getAbsoluteItemOffset", "(Lcom/google/dexmaker/dx/dex/file/Item;)I", "")]
		public sealed override unsafe int GetAbsoluteItemOffset (global::Com.Google.Dexmaker.DX.Dex.File.Item item)
		{
			// Sealed and non-virtual: the Java UniformItemSection implementation of
			// getAbsoluteItemOffset runs even on a subclass instance, and managed subclasses
			// cannot replace it.
			const string __id = "getAbsoluteItemOffset.(Lcom/google/dexmaker/dx/dex/file/Item;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Holds the delegate that Java calls for orderItems. It is filled on first use by
		/// GetOrderItemsHandler.
		/// </summary>
		static Delegate cb_orderItems;
#pragma warning disable 0169
		static Delegate GetOrderItemsHandler ()
		{
			if (cb_orderItems == null)
				cb_orderItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OrderItems);
			return cb_orderItems;
		}

		/// <summary>
		/// Java calls to orderItems arrive here. The this handle is wrapped without taking
		/// ownership, and then the managed OrderItems override runs.
		/// </summary>
		static void n_OrderItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderItems ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='orderItems' and count(parameter)=0]"
		[Register ("orderItems", "()V", "GetOrderItemsHandler")]
		protected abstract void OrderItems ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='prepare0' and count(parameter)=0]"
		[Register ("prepare0", "()V", "")]
		protected sealed override unsafe void Prepare0 ()
		{
			const string __id = "prepare0.()V";
			// Invokes Java prepare0 non-virtually. There are no arguments, so null takes the place
			// of the buffer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "")]
		public sealed override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			// The int from Java writeSize is returned unchanged, and subclasses cannot override
			// this.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='writeTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected sealed override unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null output goes to Java as null, and this class's own writeTo0 runs
			// non-virtually.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']"
	[Register ("com/google/dexmaker/dx/dex/file/UniformItemSection", DoNotGenerateAcw=true)]
	internal partial class UniformItemSectionInvoker : global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection {

		/// <summary>
		/// The invoker has its own peer table, which is used for every lookup made through an
		/// invoker instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A plain JniPeerMembers keyed to the abstract Java class name but mapped to
		/// UniformItemSectionInvoker.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/dx/dex/file/UniformItemSection", typeof (UniformItemSectionInvoker));

		/// <summary>
		/// A public handle constructor, so a Java UniformItemSection reference can be wrapped even
		/// though the base class is abstract.
		/// </summary>
		public UniformItemSectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "GetGet_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0)
		{
			// Abstract invocation dispatches virtually in Java, so the real class of the Java
			// object answers get.
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='orderItems' and count(parameter)=0]"
		[Register ("orderItems", "()V", "GetOrderItemsHandler")]
		protected override unsafe void OrderItems ()
		{
			const string __id = "orderItems.()V";
			// Forwards orderItems to the Java object's own implementation through virtual
			// dispatch.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformItemSection']/method[@name='items' and count(parameter)=0]"
		[Register ("items", "()Ljava/util/Collection;", "GetItemsHandler")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			// The Java collection is returned wrapped as ICollection<Item>, and the wrapper owns
			// the local reference.
			const string __id = "items.()Ljava/util/Collection;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{


	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/IdItem", DoNotGenerateAcw=true)]
	public abstract class IdItem : global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem {

		//
		// Summary:
		//   Return the platform-specific JniPeerMembers instance for this type.
		// Remarks:
		//        In very rare cases, derived bindings may need to override this to support
		// custom invocation behaviors, but otherwise should not need overriding.
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Hides IndexedItem's class_ref, so code here gets the JNI class handle of IdItem.
		/// </summary>
		internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

		//
		// Summary:
		//   Return the platform-specific JNI reference for the native Java class represented
		//   by TThresholdType instances.
		// Remarks:
		//        This property is used by generated code to implement custom Java-to-C# conversions.
		// Generated code stores the threshold values (passed to earlier Java-to-C# conversions)
		// in order to decide w
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		//
		// Summary:
		//   Return the platform-specific JP type for the C# object that represents the Java
		//   instances.
		// Remarks:
		//        This property is used by generated code to implement custom Java-to-C# conversions.
		// Generated code stores the threshold values (passed to earlier Java-to-C# conversions)
		// in order to decide when existing peer #C objects should be rebound.
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used by IdItemInvoker and by subclasses to wrap a Java object that already exists,
		/// rather than creating one.
		/// </summary>
		protected IdItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by IdItem's JNI name, which must match the Register attribute for member lookups
		/// to succeed.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/IdItem", typeof (IdItem));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']/constructor[@name='IdItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstType;)V", "")]
		public unsafe IdItem (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType type) : base (default, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound. Constructing another would
			// leave two.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null type is passed to the Java constructor as null.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The local reference from creation is handed to this instance as its handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']/method[@name='getDefiningClass' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstType DefiningClass {
			[global::Android.Runtime.Register ("getDefiningClass", "()Lcom/google/dexmaker/dx/rop/cst/CstType;", "GetGetDefiningClassHandler")]
			get {
				const string __id = "getDefiningClass.()Lcom/google/dexmaker/dx/rop/cst/CstType;";
				try {
					// Nonvirtual, so this always runs IdItem's own Java getDefiningClass, even on
					// a Java subclass that overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate handed to Java for addContents. It is built on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
#pragma warning disable 0169
		/// <summary>
		/// This name is the connector in the Register attribute on AddContents. Renaming one
		/// without the other breaks routing Java's addContents to managed overrides.
		/// </summary>
		static Delegate GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler ()
		{
			if (cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ == null)
				cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_);
			return cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
		}

		/// <summary>
		/// Entry point when Java calls addContents on an object whose managed type overrides
		/// AddContents. Both references belong to the Java caller, hence DoNotTransfer.
		/// </summary>
		static void n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.IdItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IdItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile file = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_file, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the most derived managed override runs.
			__this.AddContents (file);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				var __args = stackalloc JniArgumentValue [1 + 1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// When the managed type is a subclass, this calls IdItem's Java addContents
				// nonvirtually. As a result, base.AddContents inside an override does not come
				// back to the override through n_AddContents.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Shares IdItem's Java class name. It is the concrete type used to wrap a Java IdItem that has
	/// no more specific managed type, since IdItem is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/IdItem", DoNotGenerateAcw=true)]
	internal class IdItemInvoker : IdItem {

		/// <summary>
		/// Public, so the runtime can build a wrapper from an existing handle.
		/// </summary>
		public IdItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Has its own member table keyed to IdItemInvoker, so ThresholdType reports the invoker
		/// type rather than IdItem.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/file/IdItem", typeof (IdItemInvoker));

		//
		// Summary:
		//   Return the platform-specific JniPeerMembers instance for this type.
		// Remarks:
		//        In very rare cases, derived bindings may need to override this to support
		// custom invocation behaviors, but otherwise should not need overriding.
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		//
		// Summary:
		//   Return the platform-specific JP type for the C# object that represents the Java
		//   instances.
		// Remarks:
		//        This property is used by generated code to implement custom Java-to-C# conversions.
		// Generated code stores the threshold values (passed to earlier Java-to-C# conversions)
		// in order to decide when existing peer #C objects should be rebound.
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				// Abstract dispatch, so the Java object's runtime class supplies itemType.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']/method[@name='writeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeSize", "()I", "GetWriteSizeHandler")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IdItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			try {
				var __args = stackalloc JniArgumentValue [2 + 1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The cast needs p1 to derive from Java.Lang.Object. Other IAnnotatedOutput
				// implementations throw InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}

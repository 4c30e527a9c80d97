using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/IndexedItem", DoNotGenerateAcw=true)]
	public abstract class IndexedItem : global::Com.Google.Dexmaker.DX.Dex.File.Item {

		//
		// Summary:
		//   Return the platform-specific JniPeerMembers instance for this type.
		// Remarks:
		//        In very rare cases, derived bindings may need to override this to support
		// custom invocation behaviors, but otherwise should not need overriding.
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Hides Item's class_ref, so code here gets the JNI class handle of IndexedItem.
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
		/// Wraps an existing Java object. Subclasses and IndexedItemInvoker construct through here.
		/// </summary>
		protected IndexedItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by IndexedItem's JNI name, which must match the Register attribute.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/IndexedItem", typeof (IndexedItem));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/constructor[@name='IndexedItem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IndexedItem () : base (default, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The local reference from creation becomes this instance's handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='indexString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("indexString", "()Ljava/lang/String;", "")]
		public unsafe string IndexString ()
		{
			const string __id = "indexString.()Ljava/lang/String;";
			try {
				// Nonvirtual, so IndexedItem's own Java indexString runs even if a Java subclass
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java string gives null. The local reference is handed over and released
				// after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='hasIndex' and count(parameter)=0]"
		public unsafe bool HasIndex {
			[global::Android.Runtime.Register ("hasIndex", "()Z", "GetHasIndexHandler")]
			get {
				const string __id = "hasIndex.()Z";
				try {
					// Nonvirtual, so this always uses IndexedItem's own hasIndex.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='getIndex' and count(parameter)=0]"
		public unsafe int Index {
			[global::Android.Runtime.Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				const string __id = "getIndex.()I";
				try {
					// Nonvirtual call to IndexedItem's own getIndex. The Java int comes back
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setIndex", "(I)V", "GetSetIndex_IHandler")]
			set {
				const string __id = "setIndex.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The value is passed to Java as an int with no check here. Any range rule is
					// enforced only by setIndex.
					__args [0] = new JniArgumentValue (value);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}

	/// <summary>
	/// Shares IndexedItem's Java class name. It wraps Java objects that have no more specific
	/// managed type, since IndexedItem is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/IndexedItem", DoNotGenerateAcw=true)]
	internal class IndexedItemInvoker : IndexedItem {

		public IndexedItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Has its own member table keyed to the invoker, so ThresholdType reports
		/// IndexedItemInvoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/file/IndexedItem", typeof (IndexedItemInvoker));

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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				var __args = stackalloc JniArgumentValue [1 + 1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Abstract dispatch, so the Java object's runtime class supplies addContents.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='writeSize' and count(parameter)=0]"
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='IndexedItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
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

using System;
using System.Collections.Generic;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderSection']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/HeaderSection", DoNotGenerateAcw=true)]
	public sealed class HeaderSection : global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection {

		//
		// Summary:
		//   Return the platform-specific JniPeerMembers instance for this type.
		// Remarks:
		//        In very rare cases, derived bindings may need to override this to support
		// custom invocation behaviors, but otherwise should not need overriding.
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Hides the inherited class_ref, so code here gets the JNI class handle of HeaderSection,
		/// not of UniformItemSection.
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
		/// Wraps a Java section that already exists instead of creating one. transfer decides who
		/// owns the reference.
		/// </summary>
		internal HeaderSection (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/HeaderSection", typeof (HeaderSection));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderSection']/constructor[@name='HeaderSection' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe HeaderSection (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file) : base (default, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so a second one must not be
			// constructed.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				// The same argument array goes to both creation calls. It lives on the stack and
				// must stay filled until FinishCreateInstance returns.
				var __args = stackalloc JniArgumentValue [1];
				// A null file is passed to the Java constructor as null.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[global::Android.Runtime.Register ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;";
			try {
				var __args = stackalloc JniArgumentValue [1 + 1];
				__args [0] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
				// Dispatches on the Java object's runtime class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is typed only as IndexedItem. The managed wrapper can be a more
				// derived type, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderSection']/method[@name='items' and count(parameter)=0]"
		[global::Android.Runtime.Register ("items", "()Ljava/util/Collection;", "")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			const string __id = "items.()Ljava/util/Collection;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java collection is wrapped through JavaCollection, and its elements come out
				// as Item wrappers.
				return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderSection']/method[@name='orderItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("orderItems", "()V", "")]
		protected override unsafe void OrderItems ()
		{
			const string __id = "orderItems.()V";
			try {
				// Protected, so only the section itself and its subclasses can reorder its items.
				// The call has effect only on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}

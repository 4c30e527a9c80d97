using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/HeaderItem", DoNotGenerateAcw=true)]
	public sealed class HeaderItem : global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem {

		//
		// Summary:
		//   Return the platform-specific JniPeerMembers instance for this type.
		// Remarks:
		//        In very rare cases, derived bindings may need to override this to support
		// custom invocation behaviors, but otherwise should not need overriding.
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets the JNI class handle of
		/// HeaderItem rather than that of a base class.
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
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		internal HeaderItem (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI class name must match the Register attribute exactly, because every member
		/// lookup in this class goes through this table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/HeaderItem", typeof (HeaderItem));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderItem']/constructor[@name='HeaderItem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HeaderItem () : base (default, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this instance.
			// Creating another would leave two Java objects for one managed one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef hands the local reference from the creation call to this
				// instance, which then keeps its own reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				var __args = stackalloc JniArgumentValue [1 + 1];
				// A null file goes to Java as null. Whether null is accepted is up to the Java
				// method.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Dispatches on the Java object's runtime class, so the Java implementation of
				// addContents runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java result gives null. Otherwise an existing managed wrapper for that
				// object is reused, or a new one is made.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderItem']/method[@name='writeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeSize", "()I", "")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='HeaderItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			try {
				var __args = stackalloc JniArgumentValue [2 + 1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// The cast needs an IAnnotatedOutput that derives from Java.Lang.Object. Any other
				// implementation throws InvalidCastException here, before Java is reached.
				__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}

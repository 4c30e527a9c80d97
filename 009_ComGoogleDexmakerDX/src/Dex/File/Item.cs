using System;
using System.Runtime.InteropServices;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/Item", DoNotGenerateAcw=true)]
	public abstract class Item : global::Java.Lang.Object {

		//
		// Summary:
		//   Return the platform-specific JniPeerMembers instance for this type.
		// Remarks:
		//        In very rare cases, derived bindings may need to override this to support
		// custom invocation behaviors, but otherwise should not need overriding.
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Item is the root of these bindings, so this class_ref hides nothing. Subclasses hide it
		/// with their own.
		/// </summary>
		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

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
		/// Wraps a Java object that already exists. transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected Item (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by Item's JNI name, which must match the Register attribute for lookups to
		/// succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/Item", typeof (Item));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/constructor[@name='Item' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Item () : base (default, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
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

		/// <summary>
		/// Caches the addContents delegate for Java. It is built on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
#pragma warning disable 0169
		/// <summary>
		/// This name is the connector in the Register attribute on AddContents and must stay in
		/// step with it.
		/// </summary>
		static Delegate GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler ()
		{
			if (cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ == null)
				cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_);
			return cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
		}

		/// <summary>
		/// Entry point when Java calls addContents on an object with a managed override. Both
		/// references belong to the Java caller, hence DoNotTransfer.
		/// </summary>
		static void n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Item __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the most derived managed override runs.
			__this.AddContents (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public abstract void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0);

		/// <summary>
		/// Caches the itemType delegate for Java. It is built once and reused.
		/// </summary>
		static Delegate cb_itemType;
#pragma warning disable 0169
		static Delegate GetItemTypeHandler ()
		{
			if (cb_itemType == null)
				cb_itemType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ItemType);
			return cb_itemType;
		}

		/// <summary>
		/// Returns a new local reference that Java takes over. A null ItemType becomes a null
		/// reference.
		/// </summary>
		static IntPtr n_ItemType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Item __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ItemType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='typeName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("typeName", "()Ljava/lang/String;", "")]
		public unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			try {
				// Nonvirtual, so Item's own Java typeName runs even on subclasses.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the writeSize delegate for Java. It is built once and reused.
		/// </summary>
		static Delegate cb_writeSize;
#pragma warning disable 0169
		static Delegate GetWriteSizeHandler ()
		{
			if (cb_writeSize == null)
				cb_writeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_WriteSize);
			return cb_writeSize;
		}

		/// <summary>
		/// The managed override's int goes straight back to Java, unchanged.
		/// </summary>
		static int n_WriteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Item __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WriteSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='writeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeSize", "()I", "GetWriteSizeHandler")]
		public abstract int WriteSize ();

		/// <summary>
		/// Caches the writeTo delegate for Java. Its name and the connector in the Register
		/// attribute on WriteTo must match.
		/// </summary>
		static Delegate cb_writeTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
#pragma warning disable 0169
		static Delegate GetWriteTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler ()
		{
			if (cb_writeTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ == null)
				cb_writeTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_);
			return cb_writeTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
		}

		/// <summary>
		/// All three references come from the Java caller and are not owned here, hence
		/// DoNotTransfer throughout.
		/// </summary>
		static void n_WriteTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Item __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the managed override of WriteTo receives the two wrapped
			// arguments.
			__this.WriteTo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		public abstract void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1);
		
	}
}

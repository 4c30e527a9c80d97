using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Section']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/Section", DoNotGenerateAcw=true)]
	public abstract class Section : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/Section", typeof (Section));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Section (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_;
#pragma warning disable 0169
		static Delegate GetGetAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_Handler ()
		{
			if (cb_getAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_ == null)
				cb_getAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_);
			return cb_getAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_;
		}

		static int n_GetAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Section __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.Item item = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Item> (native_item, JniHandleOwnership.DoNotTransfer);
			return __this.GetAbsoluteItemOffset (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Section']/method[@name='getAbsoluteItemOffset' and count(parameter)=1]"
		[Register ("getAbsoluteItemOffset", "(Lcom/google/dexmaker/dx/dex/file/Item;)I", "GetGetAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_Handler")]
		public abstract int GetAbsoluteItemOffset (global::Com.Google.Dexmaker.DX.Dex.File.Item item);

		static Delegate cb_items;
#pragma warning disable 0169
		static Delegate GetItemsHandler ()
		{
			if (cb_items == null)
				cb_items = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Items);
			return cb_items;
		}

		static IntPtr n_Items (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Section __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.ToLocalJniHandle (__this.Items ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Section']/method[@name='items' and count(parameter)=0]"
		[Register ("items", "()Ljava/util/Collection;", "GetItemsHandler")]
		public abstract global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ();

		static Delegate cb_prepare0;
#pragma warning disable 0169
		static Delegate GetPrepare0Handler ()
		{
			if (cb_prepare0 == null)
				cb_prepare0 = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare0);
			return cb_prepare0;
		}

		static void n_Prepare0 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Section __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prepare0 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Section']/method[@name='prepare0' and count(parameter)=0]"
		[Register ("prepare0", "()V", "GetPrepare0Handler")]
		protected abstract void Prepare0 ();

		static Delegate cb_writeSize;
#pragma warning disable 0169
		static Delegate GetWriteSizeHandler ()
		{
			if (cb_writeSize == null)
				cb_writeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_WriteSize);
			return cb_writeSize;
		}

		static int n_WriteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Section __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WriteSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Section']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "GetWriteSizeHandler")]
		public abstract int WriteSize ();

		static Delegate cb_writeTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
#pragma warning disable 0169
		static Delegate GetWriteTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler ()
		{
			if (cb_writeTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ == null)
				cb_writeTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_);
			return cb_writeTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
		}

		static void n_WriteTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_out)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.Section __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native_out, JniHandleOwnership.DoNotTransfer);
			__this.WriteTo0 (@out);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Section']/method[@name='writeTo0' and count(parameter)=1]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		protected abstract void WriteTo0 (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out);
	}
}

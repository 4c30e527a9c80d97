using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/EncodedMember", DoNotGenerateAcw=true)]
	public abstract class EncodedMember : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/EncodedMember", typeof (EncodedMember));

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

		protected EncodedMember (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='getName' and count(parameter)=0]"
		public abstract global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
			[Register ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")] get;
		}

		static Delegate cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
#pragma warning disable 0169
		static Delegate GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler ()
		{
			if (cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ == null)
				cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_);
			return cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
		}

		static void n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile file = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.AddContents (file);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='addContents' and count(parameter)=1]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public abstract void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file);

		static Delegate cb_debugPrint_Ljava_io_PrintWriter_Z;
#pragma warning disable 0169
		static Delegate GetDebugPrint_Ljava_io_PrintWriter_ZHandler ()
		{
			if (cb_debugPrint_Ljava_io_PrintWriter_Z == null)
				cb_debugPrint_Ljava_io_PrintWriter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_DebugPrint_Ljava_io_PrintWriter_Z);
			return cb_debugPrint_Ljava_io_PrintWriter_Z;
		}

		static void n_DebugPrint_Ljava_io_PrintWriter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_out, bool verbose)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter @out = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_out, JniHandleOwnership.DoNotTransfer);
			__this.DebugPrint (@out, verbose);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='debugPrint' and count(parameter)=2]"
		[Register ("debugPrint", "(Ljava/io/PrintWriter;Z)V", "GetDebugPrint_Ljava_io_PrintWriter_ZHandler")]
		public abstract void DebugPrint (global::Java.IO.PrintWriter @out, bool verbose);

		static Delegate cb_encode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_II;
#pragma warning disable 0169
		static Delegate GetEncode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_IIHandler ()
		{
			if (cb_encode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_II == null)
				cb_encode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_Encode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_II);
			return cb_encode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_II;
		}

		static int n_Encode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_II (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_out, int lastIndex, int dumpSeq)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile file = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_file, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native_out, JniHandleOwnership.DoNotTransfer);
			return __this.Encode (file, @out, lastIndex, dumpSeq);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='encode' and count(parameter)=4]"
		[Register ("encode", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I", "GetEncode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_IIHandler")]
		public abstract int Encode (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, int lastIndex, int dumpSeq);

		static Delegate cb_toHuman;
#pragma warning disable 0169
		static Delegate GetToHumanHandler ()
		{
			if (cb_toHuman == null)
				cb_toHuman = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHuman);
			return cb_toHuman;
		}

		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToHuman ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public abstract string ToHuman ();
	}
}

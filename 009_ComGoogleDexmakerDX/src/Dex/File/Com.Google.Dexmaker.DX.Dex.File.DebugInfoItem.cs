/*
 * Exposes a Java debug-info item to .NET as a managed peer and carries calls across JNI in both
 * directions. Managed-to-Java calls pack their arguments into a stack-allocated JniArgumentValue
 * array. They then invoke the Java method by name and JNI signature through the shared _members
 * table. Java-to-managed calls arrive through a handler named in each method's Register attribute;
 * the handler lazily builds and caches a delegate to a static n_ method. That method turns raw JNI
 * handles into managed peers and calls the virtual managed method, so a managed subclass override
 * runs. String arguments become JNI local references that are deleted in finally blocks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/DebugInfoItem", DoNotGenerateAcw=true)]
	public class DebugInfoItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {
		/// <summary>
		/// Hides the base class's class_ref so that code in this type resolves to the JNI class
		/// handle held by this type's own _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table so that lookups made through the base class resolve
		/// against this Java class instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class handle this binding corresponds to; it comes from the
		/// same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; it is the type passed to the XAPeerMembers
		/// constructor.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class
		/// whether this wrapper now owns javaReference.
		/// </summary>
		protected DebugInfoItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/constructor[@name='DebugInfoItem' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvCode'] and parameter[2][@type='boolean'] and parameter[3][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/code/DalvCode;ZLcom/google/dexmaker/dx/rop/cst/CstMethodRef;)V", "")]
		public unsafe DebugInfoItem (global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode code, bool isStatic, global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef @ref) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero only when this peer is being
			// bound to an already existing Java instance; in that case no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature for (DalvCode, boolean, CstMethodRef) returning void; it
			// is used by both StartCreateInstance and FinishCreateInstance.
			const string __id = "(Lcom/google/dexmaker/dx/dex/code/DalvCode;ZLcom/google/dexmaker/dx/rop/cst/CstMethodRef;)V";
			// Three argument slots on the stack; they live only for the duration of this
			// constructor call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((code == null) ? IntPtr.Zero : code.Handle);
			__args [1] = new JniArgumentValue (isStatic);
			__args [2] = new JniArgumentValue ((@ref == null) ? IntPtr.Zero : @ref.Handle);
			// The runtime type is passed instead of typeof(DebugInfoItem), so a managed subclass
			// can be created through its own Java class; the result is a local reference.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Takes ownership of the local reference before FinishCreateInstance runs, so the peer
			// already has its handle when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same signature and arguments; it must follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the handler is first requested.
		/// </summary>
		static Delegate cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in AddContents' Register attribute; it builds the delegate on the
		/// first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler ()
		{
			if (cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ == null)
				cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_);
			return cb_addContents_Lcom_google_dexmaker_dx_dex_file_DexFile_;
		}

		/// <summary>
		/// Entry point when Java calls addContents on an object backed by this peer. Both handles
		/// belong to the JNI caller, so DoNotTransfer leaves them unowned here.
		/// </summary>
		static void n_AddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_file, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override in a managed subclass is what runs.
			__this.AddContents (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			// The member key is the Java method name, a dot, then its JNI signature.
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
			// Calls addContents on this object's Java handle; file is passed as a handle, or as
			// null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the annotateTo callback; it follows the same lazy pattern as
		/// cb_addContents.
		/// </summary>
		static Delegate cb_annotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAnnotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_Handler ()
		{
			if (cb_annotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_ == null)
				cb_annotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AnnotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_);
			return cb_annotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the file, output and prefix handles into a DexFile peer, an IAnnotatedOutput
		/// peer and a managed string, then dispatches to the virtual AnnotateTo.
		/// </summary>
		static void n_AnnotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native__out, IntPtr native_prefix)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_file, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native__out, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of
			// native_prefix.
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			__this.AnnotateTo (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/method[@name='annotateTo' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[3][@type='java.lang.String']]"
		[Register ("annotateTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;Ljava/lang/String;)V", "GetAnnotateTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Ljava_lang_String_Handler")]
		public virtual unsafe void AnnotateTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, string prefix)
		{
			// Creates a JNI local reference for prefix; it must be released on every path, which
			// the finally block does.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
				// The interface value is reached through Java.Lang.Object to get its handle.
				__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [2] = new JniArgumentValue (native_prefix);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("annotateTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference for prefix never
				// leaks.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		/// <summary>
		/// Cached delegate for the debugPrint callback.
		/// </summary>
		static Delegate cb_debugPrint_Ljava_io_PrintWriter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDebugPrint_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
		{
			if (cb_debugPrint_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
				cb_debugPrint_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DebugPrint_Ljava_io_PrintWriter_Ljava_lang_String_);
			return cb_debugPrint_Ljava_io_PrintWriter_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the PrintWriter and prefix handles to managed values, then calls the virtual
		/// DebugPrint.
		/// </summary>
		static void n_DebugPrint_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_prefix)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native__out, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			__this.DebugPrint (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/method[@name='debugPrint' and count(parameter)=2 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String']]"
		[Register ("debugPrint", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetDebugPrint_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
		public virtual unsafe void DebugPrint (global::Java.IO.PrintWriter @out, string prefix)
		{
			// Same local-reference lifetime as in AnnotateTo: created here and deleted in finally.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (native_prefix);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("debugPrint.(Ljava/io/PrintWriter;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		/// <summary>
		/// Cached delegate for the itemType callback; its Func shape returns a handle to Java.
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
		/// The callback returns an object, so the managed ItemType result must go back to Java as a
		/// JNI handle.
		/// </summary>
		static IntPtr n_ItemType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Produces a new local reference that the Java caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.ItemType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			// The call takes no arguments, so null is passed. TransferLocalRef lets the returned
			// wrapper take ownership of the local reference from the call.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the toHuman callback.
		/// </summary>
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
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string local reference that is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.ToHuman ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			// Converts the returned Java string to a managed string. TransferLocalRef means the
			// local reference is released as part of the conversion.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toHuman.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the writeTo0 callback.
		/// </summary>
		static Delegate cb_writeTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
#pragma warning disable 0169
		static Delegate GetWriteTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler ()
		{
			if (cb_writeTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ == null)
				cb_writeTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_);
			return cb_writeTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
		}

		/// <summary>
		/// Entry point when Java invokes writeTo0. It reaches the protected WriteTo0 through this
		/// static method of the same class.
		/// </summary>
		static void n_WriteTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native__out)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DebugInfoItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_file, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteTo0 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo0_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		protected virtual unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			// Member key for writeTo0 with its (DexFile, AnnotatedOutput) signature.
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
			// Same Java.Lang.Object cast as in AnnotateTo, used to pass the output's handle.
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// A void call with two arguments; each null argument arrives in Java as null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One table per class, shared by all instances. It is keyed on the Java class name and
		/// this managed type, and every constructor and method call above resolves its JNI method
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/DebugInfoItem", typeof (DebugInfoItem));
	}
}

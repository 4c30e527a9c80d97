/*
 * Lets managed code call a Java object that is typed as the abstract Java class
 * com/google/dexmaker/dx/dex/file/EncodedMember. Each method packs its arguments into a
 * JniArgumentValue array on the stack. It then finds the Java method by its "name.signature" key
 * in the shared _members table and calls it with virtual dispatch, so the Java object's own class
 * decides which implementation runs. Object results arrive as local references. They are handed to
 * GetObject or JNIEnv.GetString with TransferLocalRef, which take ownership of the reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	/// <summary>
	/// The registered Java name ties this type to the abstract Java class. DoNotGenerateAcw means
	/// no Java callable wrapper is produced for it, because the Java class it maps to already
	/// exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/dex/file/EncodedMember", DoNotGenerateAcw=true)]
	internal class EncodedMemberInvoker : global::Com.Google.Dexmaker.DX.Dex.File.EncodedMember {
		/// <summary>
		/// Wraps a Java reference that already exists; no Java constructor runs. transfer says
		/// whether this instance takes over the reference or only borrows it.
		/// </summary>
		public EncodedMemberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table per type caches the JNI class and method IDs. Every method below looks
		/// up its Java method here, so each key string must match the Java name and signature
		/// exactly, or the lookup fails when the call is made.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/dx/dex/file/EncodedMember", typeof (EncodedMemberInvoker));

		public unsafe override global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
			[global::Android.Runtime.RegisterAttribute ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				// getName takes no parameters, so a null argument pointer is passed. The abstract
				// form of the invoke dispatches virtually, to whichever class the Java object
				// really has.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.RegisterAttribute ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public unsafe override void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null managed argument is sent as a zero handle, which Java receives as null. What
			// happens with that null is up to the Java method.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='debugPrint' and count(parameter)=2 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("debugPrint", "(Ljava/io/PrintWriter;Z)V", "GetDebugPrint_Ljava_io_PrintWriter_ZHandler")]
		public unsafe override void DebugPrint (global::Java.IO.PrintWriter p0, bool p1)
		{
			const string __id = "debugPrint.(Ljava/io/PrintWriter;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The bool fills the second slot. Slots must follow the Java signature order,
			// PrintWriter then boolean, or JNI passes mismatched values.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='encode' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("encode", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I", "GetEncode_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_IIHandler")]
		public unsafe override int Encode (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1, int p2, int p3)
		{
			const string __id = "encode.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// The int Java returns is passed back unchanged, with no check on the managed side.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedMember']/method[@name='toHuman' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public unsafe override string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString turns the returned java.lang.String into a .NET string and releases the
			// local reference. A Java null gives a null string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

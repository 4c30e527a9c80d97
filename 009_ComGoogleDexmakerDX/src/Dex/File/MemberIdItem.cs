/*
 * Binds an abstract Java item class built from a CstMemberRef, plus an internal invoker for Java
 * instances that have no managed subclass. Two abstract members, TypoidName and GetTypoidIdx, are
 * implemented either by managed subclasses, which Java reaches through registered callbacks (the
 * n_ methods, whose delegates are created lazily by the handler factories named in Register), or
 * by the invoker, which forwards them to the Java object. WriteSize is overridable from both
 * sides, while Ref and WriteTo always run the Java class's own implementation. The public
 * constructor creates the backing Java object when a managed subclass is instantiated.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']"
	[Register ("com/google/dexmaker/dx/dex/file/MemberIdItem", DoNotGenerateAcw=true)]
	internal class MemberIdItemInvoker : global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem {

		/// <summary>
		/// The runtime wraps a Java reference in this type when its concrete class has no managed
		/// binding.
		/// </summary>
		public MemberIdItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

/// <summary>
/// The invoker keeps its own member table for the same Java class, so its lookups are cached apart
/// from MemberIdItem._members.
/// </summary>
internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/file/MemberIdItem", typeof (MemberIdItemInvoker));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='getTypoidName' and count(parameter)=0]"
		protected override unsafe string TypoidName {
			[Register ("getTypoidName", "()Ljava/lang/String;", "GetGetTypoidNameHandler")]
			get {
				const string __id = "getTypoidName.()Ljava/lang/String;";
				try {
					// Abstract invocation always dispatches virtually, so the Java object's own
					// getTypoidName runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='getTypoidIdx' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("getTypoidIdx", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)I", "GetGetTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		protected override unsafe int GetTypoidIdx (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0)
		{
			const string __id = "getTypoidIdx.(Lcom/google/dexmaker/dx/dex/file/DexFile;)I";
			var __args = stackalloc JniArgumentValue [1];
			// A null DexFile is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes the returned local reference and releases it; a zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

/// <summary>
/// DoNotGenerateAcw marks the Java class as already existing, so no Java callable wrapper is built
/// for this type itself.
/// </summary>
[Register ("com/google/dexmaker/dx/dex/file/MemberIdItem", DoNotGenerateAcw=true)]
	public abstract class MemberIdItem : global::Com.Google.Dexmaker.DX.Dex.File.IdItem {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='getTypoidName' and count(parameter)=0]"
		protected abstract string TypoidName {
			// The handler named here, GetGetTypoidNameHandler, is how a Java call to getTypoidName
			// reaches a managed subclass's override.
			[Register ("getTypoidName", "()Ljava/lang/String;", "GetGetTypoidNameHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='getTypoidIdx' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("getTypoidIdx", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)I", "GetGetTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		protected abstract int GetTypoidIdx (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0);
		/// <summary>
		/// Shared by MemberIdItem and its managed subclasses; XAPeerMembers resolves the Java class
		/// and caches IDs for the __id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/MemberIdItem", typeof (MemberIdItem));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps an existing Java reference; the invoker's constructor chains to this one.
		/// </summary>
		protected MemberIdItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/constructor[@name='MemberIdItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMemberRef']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstMemberRef;)V", "")]
		public unsafe MemberIdItem (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef cst) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstMemberRef;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// Passing the runtime type rather than MemberIdItem lets a managed subclass get a Java
			// object of its own Java class, so Java calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The reference is bound before FinishCreateInstance, so the peer holds the Java
			// object whichever of the two calls runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef Ref {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='getRef' and count(parameter)=0]"
			[Register ("getRef", "()Lcom/google/dexmaker/dx/rop/cst/CstMemberRef;", "GetGetRefHandler")]
			get {
				const string __id = "getRef.()Lcom/google/dexmaker/dx/rop/cst/CstMemberRef;";
				try {
					// Nonvirtual: always runs the Java MemberIdItem.getRef, whatever subclass the
					// object is.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate is built on the first request and kept in this static field; the factory
		/// below returns it when the Java method is bound to managed code.
		/// </summary>
		static Delegate cb_getTypoidName;
#pragma warning disable 0169
		static Delegate GetGetTypoidNameHandler ()
		{
			if (cb_getTypoidName == null)
				cb_getTypoidName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypoidName);
			return cb_getTypoidName;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006", Justification = "Unable to correctly name the .NET partner to this method due to https://github.com/xamarin/java.interop/issues/613")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("xamarin", "XA0002", Justification = "Unable to correctly name the .NET partner to this method due to https://github.com/xamarin/java.interop/issues/613")]
		static IntPtr n_GetTypoidName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI caller, so the managed peer is found
			// without taking ownership.
			global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a Java string local reference that Java
			// receives as the return value; a null name gives a null reference.
			return JNIEnv.NewString (__this.TypoidName);
		}
#pragma warning restore 0169

		static Delegate cb_getTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_;
#pragma warning disable 0169
		static Delegate GetGetTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler ()
		{
			// Checked on each call; the first caller creates the delegate and later callers reuse
			// it.
			if (cb_getTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_ == null)
				cb_getTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_);
			return cb_getTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006", Justification = "Unable to correctly name the .NET partner to this method due to https://github.com/xamarin/java.interop/issues/613")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("xamarin", "XA0002", Justification = "Unable to correctly name the .NET partner to this method due to https://github.com/xamarin/java.interop/issues/613")]
		static int n_GetTypoidIdx_Lcom_google_dexmaker_dx_dex_file_DexFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Also borrowed from the caller; p0 is null when Java passed null.
			global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.DexFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, or the invoker's forwarding call, and hands the int
			// straight back to Java.
			int __ret = __this.GetTypoidIdx (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lets Java reach a managed override of WriteSize, which is declared on a base type and
		/// overridden here.
		/// </summary>
		static Delegate cb_writeSize;
#pragma warning disable 0169
		static Delegate GetWriteSizeHandler ()
		{
			if (cb_writeSize == null)
				cb_writeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_WriteSize);
			return cb_writeSize;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006", Justification = "Unable to correctly name the .NET partner to this method due to https://github.com/xamarin/java.interop/issues/613")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("xamarin", "XA0002", Justification = "Unable to correctly name the .NET partner to this method due to https://github.com/xamarin/java.interop/issues/613")]
		static int n_WriteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the managed type does not override WriteSize, this reaches the method below and
			// goes back to Java's implementation.
			return __this.WriteSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "GetWriteSizeHandler")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			try {
				// Virtual dispatch applies when the runtime type is this binding; for a managed
				// subclass the Java implementation is called nonvirtually, so Java does not
				// re-enter the managed override through n_WriteSize and loop.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MemberIdItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public sealed override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// Sealed, with no callback handler, and called nonvirtually: Java's
			// MemberIdItem.writeTo always runs, and managed code cannot replace it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Backs a managed AnnotationSetItem with a Java object built from an Annotations value, and
 * forwards each member to the Java method named in its id string. The constructor must run first,
 * because it creates the Java object and attaches the handle that every later call passes as the
 * target. The managed side holds only that handle and the static _members table. AddContents,
 * ItemType and ToHuman replace the OffsettedItem base versions with calls on this Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/AnnotationSetItem", DoNotGenerateAcw=true)]
	public sealed class AnnotationSetItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem
	{


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base class, and the next property reports its
		/// managed type; both are taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; no Java constructor is run.
		/// </summary>
		internal AnnotationSetItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']/constructor[@name='AnnotationSetItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotations']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", "")]
		public unsafe AnnotationSetItem (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations annotations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already left a handle attached, a Java object backs this
			// wrapper, and creating another would replace it, so the constructor returns without
			// calling Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (annotations == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
				// Creation is split in two so that SetHandle can attach the new reference to this
				// wrapper before FinishCreateInstance, which needs this handle; both calls must
				// use the same signature and arguments.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", GetType (), __args);
				// TransferLocalRef hands ownership of the new local reference to this wrapper.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Static member table for this Java class; every call below looks up its method by id
		/// string through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/AnnotationSetItem", typeof (AnnotationSetItem));
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations Annotations {
			// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']/method[@name='getAnnotations' and count(parameter)=0]"
			[Register ("getAnnotations", "()Lcom/google/dexmaker/dx/rop/annotation/Annotations;", "GetGetAnnotationsHandler")]
			get {
				const string __id = "getAnnotations.()Lcom/google/dexmaker/dx/rop/annotation/Annotations;";
				// getAnnotations has no parameters, so the argument pointer is null; the returned
				// reference is wrapped as Annotations, with ownership moved to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DexFile is sent as IntPtr.Zero; the Java method returns nothing, so there is
			// no reference to release.
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			// The returned ItemType reference is wrapped, and TransferLocalRef moves its ownership
			// to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// JNIEnv.GetString turns the returned Java string into a managed string and, with
			// TransferLocalRef, frees the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			// IAnnotatedOutput is an interface, so this cast throws InvalidCastException for an
			// implementation that is not a Java.Lang.Object; the two slots follow the signature
			// order, DexFile then output.
			__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Wraps the sealed Java class com/google/dexmaker/dx/dex/file/FieldAnnotationStruct. It is built
 * from a CstFieldRef and an AnnotationSetItem, and Field and Annotations read values back from it.
 * AddContents takes a DexFile, and WriteTo takes a DexFile and an annotated output. CompareTo and
 * ToHuman serve the IComparable and IToHuman interfaces. Every method hands its arguments to Java
 * through the static _members table and returns what Java returns, so the behaviour lives in the
 * Java class. The constructor creates the Java object in two steps with SetHandle between them,
 * and object results are taken over as local references with TransferLocalRef.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']"
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/dex/file/FieldAnnotationStruct", DoNotGenerateAcw=true)]
	public sealed class FieldAnnotationStruct : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman, global::Java.Lang.IComparable {

		/// <summary>
		/// Hides the class_ref of Java.Lang.Object, so this type reports the FieldAnnotationStruct
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// One shared table caches the JNI IDs for this class. Every key string below must match
		/// the Java name and signature, or the lookup fails at call time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/FieldAnnotationStruct", typeof (FieldAnnotationStruct));

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this instance owns
		/// it. No Java constructor runs.
		/// </summary>
		internal FieldAnnotationStruct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/constructor[@name='FieldAnnotationStruct' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstFieldRef'] and parameter[2][@type='com.google.dexmaker.dx.dex.file.AnnotationSetItem']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;Lcom/google/dexmaker/dx/dex/file/AnnotationSetItem;)V", "")]
		public unsafe FieldAnnotationStruct (global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef field, global::Com.Google.Dexmaker.DX.Dex.File.AnnotationSetItem annotations)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// The field reference goes in slot 0 and the annotation set in slot 1, matching the
			// constructor signature. Nulls are sent as zero handles.
			__args [1] = new JniArgumentValue ((annotations == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;Lcom/google/dexmaker/dx/dex/file/AnnotationSetItem;)V", ((object) this).GetType (), __args);
			// The handle is set before FinishCreateInstance uses this instance. The Java
			// constructor runs in only one of the two creation steps, which one depending on the
			// runtime.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;Lcom/google/dexmaker/dx/dex/file/AnnotationSetItem;)V", this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations Annotations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/method[@name='getAnnotations' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getAnnotations", "()Lcom/google/dexmaker/dx/rop/annotation/Annotations;", "GetGetAnnotationsHandler")]
			get {
				const string __id = "getAnnotations.()Lcom/google/dexmaker/dx/rop/annotation/Annotations;";
				// The getter returns the rop Annotations type, not the AnnotationSetItem given to
				// the constructor. The wrapper owns the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef Field {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/method[@name='getField' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getField", "()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;", "GetGetFieldHandler")]
			get {
				const string __id = "getField.()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A Java null comes back as a null CstFieldRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.RegisterAttribute ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// Dispatched virtually on the Java object. Whether the DexFile may be null is decided
			// by the Java method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.FieldAnnotationStruct']]"
		[global::Android.Runtime.RegisterAttribute ("compareTo", "(Lcom/google/dexmaker/dx/dex/file/FieldAnnotationStruct;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/dex/file/FieldAnnotationStruct;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The argument is sent as a raw handle under the FieldAnnotationStruct signature, and
			// the Java int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/method[@name='toHuman' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned Java string is converted and its local reference released; a Java null
			// gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldAnnotationStruct']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.RegisterAttribute ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The DexFile goes in the first slot and the output in the second, matching the Java
			// writeTo signature. Nothing is returned.
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

/*
 * Makes a Java ParameterAnnotationStruct object usable from C#. Each member turns its managed
 * arguments into JNI handles and calls the Java method named in its `__id` signature string,
 * looking it up through the shared static `_members` table. The constructor creates the Java
 * instance and binds its handle to this wrapper, and every later call acts on that bound instance.
 * The wrapper keeps no managed state besides the handle, so each getter, comparison, text form and
 * write comes from the Java object at call time.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ParameterAnnotationStruct']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/ParameterAnnotationStruct", DoNotGenerateAcw=true)]
	public sealed class ParameterAnnotationStruct : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman, global::Java.Lang.IComparable {
		/// <summary>
		/// `new` hides the inherited `class_ref`, so code using this type gets this Java class's
		/// handle, the same one `ThresholdClass` returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class invocation helpers look up methods on
		/// this Java class instead of on java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from `_members`, so they stay in step with `class_ref` and
		/// `JniPeerMembers` for this one Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; `transfer` says whether the wrapper takes
		/// over that reference or leaves the caller's reference alone.
		/// </summary>
		internal ParameterAnnotationStruct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and keyed by the JNI class name; each `__id` string below must match
		/// a Java method on that class exactly, or the lookup fails when that member is first
		/// called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ParameterAnnotationStruct", typeof (ParameterAnnotationStruct));

		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;)V", "")]
		public unsafe ParameterAnnotationStruct (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method, global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList annotationsList)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes `IntPtr.Zero`, so `Handle` is normally zero here; if a handle
			// is already bound, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;)V";
			// Two slots in the order of the Java constructor signature; a null managed argument
			// becomes a null Java reference here instead of throwing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue ((annotationsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationsList).Handle);
			// Depending on whether `GetType()` is exactly this class or a subclass, the Java
			// constructor runs in `StartCreateInstance` or in `FinishCreateInstance`, so both
			// calls are needed, with `SetHandle` between them binding the new object before the
			// second runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// `TransferLocalRef` hands the returned local reference to this wrapper, which now
			// owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList AnnotationsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ParameterAnnotationStruct']/method[@name='getAnnotationsList' and count(parameter)=0]"
			[Register ("getAnnotationsList", "()Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;", "GetGetAnnotationsListHandler")]
			get {
				const string __id = "getAnnotationsList.()Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;";
		
				// No arguments, so `null` is passed; the Java getter is called with virtual
				// dispatch on this object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Maps the returned reference to a managed `AnnotationsList` wrapper and takes
				// ownership of the local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef Method {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ParameterAnnotationStruct']/method[@name='getMethod' and count(parameter)=0]"
			[Register ("getMethod", "()Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;", "GetGetMethodHandler")]
			get {
				const string __id = "getMethod.()Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;";
		
				// Same path as `AnnotationsList`, but the Java result is wrapped as a
				// `CstMethodRef`.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ParameterAnnotationStruct']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `file` reaches Java as a null reference; any null check is left to the Java
			// method.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ParameterAnnotationStruct']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.ParameterAnnotationStruct']]"
		[Register ("compareTo", "(Lcom/google/dexmaker/dx/dex/file/ParameterAnnotationStruct;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// `other` is typed as `Java.Lang.Object` to satisfy `IComparable`, but only its handle
			// is passed with no managed type check, so it should wrap a Java
			// ParameterAnnotationStruct to match the signature; the Java int is returned
			// unchanged, and its sign gives the order.
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/dex/file/ParameterAnnotationStruct;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// `GetString` converts the returned java.lang.String to a managed string and releases
			// the local reference; a null Java string gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ParameterAnnotationStruct']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Arguments follow the signature order, `file` then `@out`; `@out` is cast to
			// `Java.Lang.Object` to reach its handle, so a non-null value must be a Java-backed
			// object or the cast throws `InvalidCastException`.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}

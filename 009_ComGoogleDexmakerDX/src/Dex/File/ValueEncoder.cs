/*
 * Exposes a Java ValueEncoder to managed code: an instance is created from a DexFile and an
 * AnnotatedOutput. Its instance methods forward an annotation, a constant array or a single
 * constant, with the topLevel flag where one is taken, to that Java object. The two AddContents
 * overloads and ConstantToHuman call Java static methods through _members.StaticMethods and need
 * no instance. A wrapper must be bound to a Java object before any instance method runs, since
 * those calls go through its handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/ValueEncoder", DoNotGenerateAcw=true)]
	public sealed partial class ValueEncoder : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle for ValueEncoder, served from the shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the inherited JNI helpers to this type's class and method cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe this binding to the base Java.Lang.Object
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by static and instance calls alike; the static methods reach Java only through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ValueEncoder", typeof (ValueEncoder));

		/// <summary>
		/// Wraps an existing Java ValueEncoder without creating a new one.
		/// </summary>
		internal ValueEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java encoder with the given file and output, in that argument order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe ValueEncoder (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null file or output is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// The handle must be set between the start and finish calls for the new object to be
			// bound to this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Static call that passes a file and an annotation to Java; it returns nothing to managed
		/// code.
		/// </summary>
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", "")]
		public static unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file, global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation annotation)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			__args [1] = new JniArgumentValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			// Invoked on the class, not on an instance, so no wrapper has to be constructed first.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Overload taking a constant; the JNI signature in __id picks it over the annotation
		/// version.
		/// </summary>
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public static unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/rop/cst/Constant;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			__args [1] = new JniArgumentValue (cst == null ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Static conversion of a constant into a Java string.
		/// </summary>
		[global::Android.Runtime.Register ("constantToHuman", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Ljava/lang/String;", "")]
		public static unsafe string ConstantToHuman (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			const string __id = "constantToHuman.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cst == null ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The Java string becomes a managed string and its local reference is released; a null
			// result gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("writeAnnotation", "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;Z)V", "")]
		public unsafe void WriteAnnotation (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation annotation, bool topLevel)
		{
			const string __id = "writeAnnotation.(Lcom/google/dexmaker/dx/rop/annotation/Annotation;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			// topLevel is passed to Java as a boolean, unchanged.
			__args [1] = new JniArgumentValue (topLevel);
			// Dispatched virtually on the Java object behind this wrapper.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Forwards a constant array and the topLevel flag, following the same call path as
		/// WriteAnnotation.
		/// </summary>
		[global::Android.Runtime.Register ("writeArray", "(Lcom/google/dexmaker/dx/rop/cst/CstArray;Z)V", "")]
		public unsafe void WriteArray (global::Com.Google.Dexmaker.DX.Rop.Cst.CstArray array, bool topLevel)
		{
			const string __id = "writeArray.(Lcom/google/dexmaker/dx/rop/cst/CstArray;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (array == null ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
			__args [1] = new JniArgumentValue (topLevel);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Forwards a single constant; unlike the other write methods it takes no topLevel flag.
		/// </summary>
		[global::Android.Runtime.Register ("writeConstant", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe void WriteConstant (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			const string __id = "writeConstant.(Lcom/google/dexmaker/dx/rop/cst/Constant;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cst == null ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// Any output is written on the Java side; nothing is returned to managed code.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}

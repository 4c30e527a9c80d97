/*
 * Wraps the Java DexMaker class and its nested FieldDeclaration and MethodDeclaration classes.
 * Each instance method packs its arguments into a stack-allocated JniArgumentValue buffer, calls
 * the Java method named by a "name.signature" key through the shared _members binding, and wraps
 * any returned local reference as a managed object. Strings and arrays are converted into JNI
 * local references before the call and released in finally blocks afterwards. The three Declare
 * overloads differ only in which Java declare overload their JNI signature picks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']"
	[global::Android.Runtime.Register ("com/google/dexmaker/DexMaker", DoNotGenerateAcw=true)]
	public sealed partial class DexMaker : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for DexMaker, read from the shared _members binding.
		/// </summary>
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

		/// <summary>
		/// Wraps an already existing Java DexMaker. It is internal, so managed callers outside the
		/// assembly can only create one through the public constructor.
		/// </summary>
		internal DexMaker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/constructor[@name='DexMaker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DexMaker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor stops here so that a second Java
			// object is not created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor "()V". SetHandle has to come before
			// FinishCreateInstance, because the finish step receives this and needs the new handle
			// on it.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/method[@name='declare' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.FieldId'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("declare", "(Lcom/google/dexmaker/FieldId;ILjava/lang/Object;)V", "")]
		public unsafe void Declare (global::Com.Google.Dexmaker.FieldId fieldId, int flags, global::Java.Lang.Object staticValue)
		{
			// The key joins the Java method name with its full JNI signature. The signature is
			// what separates this declare from the other two overloads.
			const string __id = "declare.(Lcom/google/dexmaker/FieldId;ILjava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed argument is sent as IntPtr.Zero, which is Java null. Any other
			// argument is cast to Java.Lang.Object only to reach its JNI handle.
			__args [0] = new JniArgumentValue (fieldId == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldId).Handle);
			// flags is passed through unchanged as a Java int. No validation happens on the
			// managed side.
			__args [1] = new JniArgumentValue (flags);
			__args [2] = new JniArgumentValue (staticValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) staticValue).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/method[@name='declare' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='int']]"
		[Register ("declare", "(Lcom/google/dexmaker/MethodId;I)Lcom/google/dexmaker/Code;", "")]
		public unsafe global::Com.Google.Dexmaker.Code Declare (global::Com.Google.Dexmaker.MethodId method, int flags)
		{
			const string __id = "declare.(Lcom/google/dexmaker/MethodId;I)Lcom/google/dexmaker/Code;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue (flags);
			// The returned Java Code reference is wrapped with TransferLocalRef, so the new Code
			// object owns that local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Code> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/method[@name='declare' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.TypeId'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.google.dexmaker.TypeId'] and parameter[5][@type='com.google.dexmaker.TypeId...']]"
		[Register ("declare", "(Lcom/google/dexmaker/TypeId;Ljava/lang/String;ILcom/google/dexmaker/TypeId;[Lcom/google/dexmaker/TypeId;)V", "")]
		public unsafe void Declare (global::Com.Google.Dexmaker.TypeId type, string sourceFile, int flags, global::Com.Google.Dexmaker.TypeId supertype, params global::Com.Google.Dexmaker.TypeId[] interfaces)
		{
			const string __id = "declare.(Lcom/google/dexmaker/TypeId;Ljava/lang/String;ILcom/google/dexmaker/TypeId;[Lcom/google/dexmaker/TypeId;)V";
			// Both conversions happen before the try, so the finally block can release them
			// whether or not the Java call throws.
			IntPtr native_sourceFile = JNIEnv.NewString (sourceFile);
			IntPtr native_interfaces = JNIEnv.NewArray (interfaces);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_sourceFile);
				__args [2] = new JniArgumentValue (flags);
				__args [3] = new JniArgumentValue (supertype == null ? IntPtr.Zero : ((global::Java.Lang.Object) supertype).Handle);
				// Because interfaces is a params array, a call such as Declare(type, "A.java",
				// flags, supertype) with no interfaces still passes a zero-length array here.
				__args [4] = new JniArgumentValue (native_interfaces);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sourceFile);
				// Only when the caller supplied an array, the contents of the Java array are
				// copied back into it before the local reference is deleted. This keeps the
				// managed array in step with the Java side after the call.
				if (interfaces != null) {
					JNIEnv.CopyArray (native_interfaces, interfaces);
					JNIEnv.DeleteLocalRef (native_interfaces);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/method[@name='generate' and count(parameter)=0]"
		[Register ("generate", "()[B", "")]
		public unsafe byte[] Generate ()
		{
			const string __id = "generate.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java byte array is copied into a new managed byte[]. The caller owns that copy,
			// and later calls do not change it.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/method[@name='generateAndLoad' and count(parameter)=2 and parameter[1][@type='java.lang.ClassLoader'] and parameter[2][@type='java.io.File']]"
		[Register ("generateAndLoad", "(Ljava/lang/ClassLoader;Ljava/io/File;)Ljava/lang/ClassLoader;", "")]
		public unsafe global::Java.Lang.ClassLoader GenerateAndLoad (global::Java.Lang.ClassLoader parent, global::Java.IO.File dexCache)
		{
			const string __id = "generateAndLoad.(Ljava/lang/ClassLoader;Ljava/io/File;)Ljava/lang/ClassLoader;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Passing a null parent or dexCache forwards Java null. What the Java side does with
			// null is left to that side.
			__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [1] = new JniArgumentValue (dexCache == null ? IntPtr.Zero : ((global::Java.Lang.Object) dexCache).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned Java ClassLoader is wrapped as a managed ClassLoader that takes
			// ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared JNI binding for DexMaker, used by every constructor, method and property above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/DexMaker", typeof (DexMaker));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/class[@name='FieldDeclaration']"
		[global::Android.Runtime.Register ("com/google/dexmaker/DexMaker$FieldDeclaration", DoNotGenerateAcw=true)]
		public partial class FieldDeclaration : global::Java.Lang.Object {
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

			/// <summary>
			/// Wraps an existing Java reference. It is protected, so only subclasses can use it.
			/// </summary>
			protected FieldDeclaration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the callback delegate, so every lookup through GetIsStaticHandler returns one
			/// shared instance.
			/// </summary>
			static Delegate cb_isStatic;
			#pragma warning disable 0169
			/// <summary>
			/// This handler is named in the Register attribute on the IsStatic getter. That lets
			/// the runtime bind Java calls to isStatic onto n_IsStatic when a managed subclass
			/// overrides IsStatic.
			/// </summary>
			static Delegate GetIsStaticHandler ()
			{
				if (cb_isStatic == null)
					cb_isStatic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStatic);
				return cb_isStatic;
			}

			/// <summary>
			/// Called from Java with a raw this reference. DoNotTransfer is used because that
			/// reference still belongs to the Java caller. The result comes from the managed
			/// IsStatic, so a managed override answers the call.
			/// </summary>
			static bool n_IsStatic (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DexMaker.FieldDeclaration __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DexMaker.FieldDeclaration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStatic;
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/class[@name='FieldDeclaration']/method[@name='isStatic' and count(parameter)=0]"
			public virtual unsafe bool IsStatic {
				[Register ("isStatic", "()Z", "GetIsStaticHandler")]
				get {
					const string __id = "isStatic.()Z";
					
			try {
				// A virtual invoke, so a Java override of isStatic is honoured. The boolean
				// returns directly, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
			}

			/// <summary>
			/// Shared JNI binding for the nested Java class, keyed by its binary name
			/// "com/google/dexmaker/DexMaker$FieldDeclaration".
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/DexMaker$FieldDeclaration", typeof (FieldDeclaration));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/class[@name='MethodDeclaration']"
		[global::Android.Runtime.Register ("com/google/dexmaker/DexMaker$MethodDeclaration", DoNotGenerateAcw=true)]
		public partial class MethodDeclaration : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for DexMaker$MethodDeclaration.
			/// </summary>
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

			/// <summary>
			/// Wraps an existing Java MethodDeclaration reference for subclasses.
			/// </summary>
			protected MethodDeclaration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker']/class[@name='DexMaker']/class[@name='MethodDeclaration']/constructor[@name='DexMaker.MethodDeclaration' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/google/dexmaker/MethodId;I)V", "")]
			public unsafe MethodDeclaration (global::Com.Google.Dexmaker.MethodId method, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer already exists, so that no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/google/dexmaker/MethodId;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null method is sent as Java null. The same argument buffer is reused by both
				// StartCreateInstance and FinishCreateInstance below.
				__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (flags);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle must be set on this before FinishCreateInstance runs, because that
				// call receives the wrapper itself.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/DexMaker$MethodDeclaration", typeof (MethodDeclaration));
		}
	}
}

/*
 * Exposes the Java class com/google/dexmaker/dx/ssa/Optimizer and its nested enum
 * Optimizer$OptionalStep to managed code through JNI. Each type resolves all of its Java members
 * through one static JniPeerMembers table, using a "name.signature" key for each method or field.
 * Managed arguments are packed into a stackalloc'd JniArgumentValue block, and null references are
 * sent as a zero handle. Each returned local reference is wrapped in a managed peer with
 * TransferLocalRef, so the wrapper takes over that reference. The optimize and debug entry points
 * share one five-argument shape, some with an EnumSet as a sixth, and differ only in the Java
 * method they target and the type they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/Optimizer", DoNotGenerateAcw=true)]
	public partial class Optimizer : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table binding the JNI class name to this managed type. Every
		/// constructor, property and method below finds its Java member through it, so the class
		/// string must name the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/Optimizer", typeof (Optimizer));

		/// <summary>
		/// Hides the inherited member of the same name. It returns the handle held by the shared
		/// peer type rather than a new reference, so callers do not own it and must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class's member lookups at this class's table instead of the table
		/// declared on Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and the managed type below are the threshold values that
		/// Java.Lang.Object uses for this binding. Both come from _members, so they stay consistent
		/// with JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument says whether this wrapper
		/// takes ownership of the reference, as with TransferLocalRef, or leaves it with the
		/// caller, as with DoNotTransfer.
		/// </summary>
		protected Optimizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/constructor[@name='Optimizer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Optimizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle, so a nonzero Handle here means a Java
			// peer is already attached, and creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Starts construction through the no-argument constructor signature "()V". Passing
			// GetType() rather than typeof(Optimizer) lets a managed subclass have its own Java
			// class instantiated.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the new local reference as this object's handle, and TransferLocalRef makes
			// the wrapper its owner. This must happen before FinishCreateInstance, which needs the
			// handle set.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object now bound to this wrapper, which completes
			// the two-step creation started above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read makes a fresh static JNI call to getAdvice, and nothing is cached on the
		/// managed side. A null Java result comes back as null. The returned interface can be
		/// passed straight to the inAdvice parameter of the methods below.
		/// </summary>
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice Advice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='getAdvice' and count(parameter)=0]"
			[Register ("getAdvice", "()Lcom/google/dexmaker/dx/rop/code/TranslationAdvice;", "GetGetAdviceHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice> (_members.StaticMethods.InvokeObjectMethod ("getAdvice.()Lcom/google/dexmaker/dx/rop/code/TranslationAdvice;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls the static Java getter getPreserveLocals. The value lives only on the
		/// Java side and can differ from the inPreserveLocals argument a caller passes to the
		/// methods below.
		/// </summary>
		public static unsafe bool PreserveLocals {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='getPreserveLocals' and count(parameter)=0]"
			[Register ("getPreserveLocals", "()Z", "GetGetPreserveLocalsHandler")]
			get {
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("getPreserveLocals.()Z", null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='debugDeadCodeRemover' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice']]"
		[Register ("debugDeadCodeRemover", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod DebugDeadCodeRemover (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice)
		{
			// This key joins the Java method name to its full JNI signature, and _members uses it
			// to find the static method ID. It must match the parameter order (RopMethod, int,
			// boolean, boolean, TranslationAdvice) and the SsaMethod return type exactly.
			const string __id = "debugDeadCodeRemover.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			// The argument block lives on the stack only for this call and needs one slot per Java
			// parameter, here five, filled in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// A null RopMethod is passed as a zero handle, which Java receives as null. The cast
			// to Java.Lang.Object is what exposes Handle.
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			// The advice is an interface, so it is cast to Java.Lang.Object to reach its handle.
			// An implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException at this cast, before any JNI call.
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// The returned local reference is wrapped as an SsaMethod, and the wrapper takes
			// ownership of it. A null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='debugEdgeSplit' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice']]"
		[Register ("debugEdgeSplit", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod DebugEdgeSplit (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice)
		{
			// Same argument layout and SsaMethod return as DebugDeadCodeRemover. Only the Java
			// method name in the key differs, so the two are kept apart solely by this string.
			const string __id = "debugEdgeSplit.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			// Five slots, one per parameter, in the order the signature lists them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			// As in the other entry points, a null advice becomes a zero handle rather than an
			// error on the managed side.
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// The result is wrapped as an SsaMethod with ownership of the local reference passing
			// to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='debugNoRegisterAllocation' and count(parameter)=6 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice'] and parameter[6][@type='java.util.EnumSet']]"
		[Register ("debugNoRegisterAllocation", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;Ljava/util/EnumSet;)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod DebugNoRegisterAllocation (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice, global::Java.Util.EnumSet steps)
		{
			// This six-parameter variant adds an EnumSet of steps as the last parameter. The
			// Ljava/util/EnumSet; entry closes the parameter list in the signature.
			const string __id = "debugNoRegisterAllocation.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;Ljava/util/EnumSet;)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			// Six slots: the five shared arguments followed by the steps set at index 5.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// A null steps set is passed as a zero handle. Nothing on the managed side checks what
			// the set contains, so the caller decides which OptionalStep values go in it.
			__args [5] = new JniArgumentValue ((steps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) steps).Handle);
			// Wraps the returned SsaMethod reference, taking ownership of it, just as the
			// five-argument debug methods do.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='debugPhiPlacement' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice']]"
		[Register ("debugPhiPlacement", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod DebugPhiPlacement (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice)
		{
			// Another five-argument debug entry point that differs from its siblings only in the
			// Java method name debugPhiPlacement.
			const string __id = "debugPhiPlacement.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			// The argument packing below matches the other five-argument methods slot for slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// A null Java result yields null. Otherwise the new SsaMethod wrapper owns the
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='debugRenaming' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice']]"
		[Register ("debugRenaming", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaMethod DebugRenaming (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice)
		{
			// Targets the Java method debugRenaming with the same five-argument signature and
			// SsaMethod return.
			const string __id = "debugRenaming.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/ssa/SsaMethod;";
			// The five arguments are packed in signature order. A mismatch between this order and
			// the key would send values to the wrong Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// Wraps the result as an SsaMethod, transferring the local reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='optimize' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice']]"
		[Register ("optimize", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/rop/code/RopMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod Optimize (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice)
		{
			// Unlike the debug entry points, this one returns a RopMethod, so the key's return
			// part ends in RopMethod and the input and output share one managed type.
			const string __id = "optimize.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;)Lcom/google/dexmaker/dx/rop/code/RopMethod;";
			// Same five-slot layout as the debug methods. The return type in the key is the only
			// difference in the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// The returned local reference is wrapped as a RopMethod. A null Java result yields
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer']/method[@name='optimize' and count(parameter)=6 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RopMethod'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='com.google.dexmaker.dx.rop.code.TranslationAdvice'] and parameter[6][@type='java.util.EnumSet']]"
		[Register ("optimize", "(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;Ljava/util/EnumSet;)Lcom/google/dexmaker/dx/rop/code/RopMethod;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod Optimize (global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod rmeth, int paramWidth, bool isStatic, bool inPreserveLocals, global::Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdvice inAdvice, global::Java.Util.EnumSet steps)
		{
			// The C# overload is chosen by argument count, and each overload carries its own key,
			// so the six-argument call reaches the Java overload that takes an EnumSet.
			const string __id = "optimize.(Lcom/google/dexmaker/dx/rop/code/RopMethod;IZZLcom/google/dexmaker/dx/rop/code/TranslationAdvice;Ljava/util/EnumSet;)Lcom/google/dexmaker/dx/rop/code/RopMethod;";
			// Six slots, with the steps set in the last one, matching the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((rmeth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rmeth).Handle);
			__args [1] = new JniArgumentValue (paramWidth);
			__args [2] = new JniArgumentValue (isStatic);
			__args [3] = new JniArgumentValue (inPreserveLocals);
			__args [4] = new JniArgumentValue ((inAdvice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAdvice).Handle);
			// A null steps set is passed as a zero handle, in the same way as a null RopMethod or
			// advice.
			__args [5] = new JniArgumentValue ((steps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) steps).Handle);
			// Wraps the optimized RopMethod returned by Java, with the wrapper owning the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RopMethod> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/Optimizer$OptionalStep", DoNotGenerateAcw=true)]
		public sealed partial class OptionalStep : global::Java.Lang.Enum {

			/// <summary>
			/// Declared new to hide the _members inherited from Java.Lang.Enum, so lookups here
			/// target Optimizer$OptionalStep. That is the JNI name of the nested Java class, with $
			/// separating the outer and inner class names.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/Optimizer$OptionalStep", typeof (OptionalStep));

			/// <summary>
			/// Hides the base member and returns the enum class handle owned by this type's peer
			/// table, which callers must not delete.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the enum's member lookups at this type's own table rather than the one on
			/// Java.Lang.Enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The threshold class and type for the enum peer, taken from _members like the outer
			/// class's values.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wraps an existing Java instance. Managed code obtains constants through the
			/// static properties, ValueOf or Values, not by constructing new ones.
			/// </summary>
			internal OptionalStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;", "")]
			public static unsafe new global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep ValueOf (string name)
			{
				// The key takes a single java.lang.String and returns this enum type. It is
				// declared new because it hides the ValueOf on Java.Lang.Enum.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;";
				// The managed string is turned into a Java string local reference, which this
				// method owns and must release.
				IntPtr native_name = JNIEnv.NewString (name);
				// An unknown name makes Java's Enum.valueOf throw. The exception surfaces here,
				// and the finally block still releases the string.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Invokes the static valueOf on the enum class with the string handle as its
					// only argument.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant and hands its local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local reference on every path keeps repeated lookups from
					// piling up references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;", "")]
			public static unsafe global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep[] Values ()
			{
				// values() returns a Java array. GetArray turns it into a managed OptionalStep
				// array and takes ownership of the array's local reference, and the order is
				// whatever the Java array holds.
				return (global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep));
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/field[@name='CONST_COLLECTOR']"
			[Register ("CONST_COLLECTOR")]
			public static global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep ConstCollector {
				get {
					// Each read fetches the static field CONST_COLLECTOR through JNI and wraps the
					// returned local reference. Nothing is cached in managed fields.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep> (_members.StaticFields.GetObjectValue ("CONST_COLLECTOR.Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/field[@name='ESCAPE_ANALYSIS']"
			[Register ("ESCAPE_ANALYSIS")]
			public static global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep EscapeAnalysis {
				get {
					// Reads ESCAPE_ANALYSIS on every access, in the same way as the other
					// constants. The key pairs the field name with the enum's type signature.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep> (_members.StaticFields.GetObjectValue ("ESCAPE_ANALYSIS.Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/field[@name='LITERAL_UPGRADE']"
			[Register ("LITERAL_UPGRADE")]
			public static global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep LiteralUpgrade {
				get {
					// Fetches LITERAL_UPGRADE anew on each read. The wrapper takes ownership of
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep> (_members.StaticFields.GetObjectValue ("LITERAL_UPGRADE.Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/field[@name='MOVE_PARAM_COMBINER']"
			[Register ("MOVE_PARAM_COMBINER")]
			public static global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep MoveParamCombiner {
				get {
					// Fetches MOVE_PARAM_COMBINER on each read. The constant can be added to the
					// EnumSet passed as steps.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep> (_members.StaticFields.GetObjectValue ("MOVE_PARAM_COMBINER.Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='Optimizer.OptionalStep']/field[@name='SCCP']"
			[Register ("SCCP")]
			public static global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep Sccp {
				get {
					// Fetches SCCP through the same static-field lookup. The field name in the key
					// must match the Java constant exactly.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Optimizer.OptionalStep> (_members.StaticFields.GetObjectValue ("SCCP.Lcom/google/dexmaker/dx/ssa/Optimizer$OptionalStep;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}

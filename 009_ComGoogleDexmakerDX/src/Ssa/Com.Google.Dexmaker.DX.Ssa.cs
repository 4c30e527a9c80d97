/*
 * Binds the Java SSA instruction base class and its nested visitor interface to managed code
 * through JNI, so .NET code can call the Java methods and Java can call managed overrides. Calls
 * into Java go through the static _members table: a member string of the form "name.signature"
 * selects the Java method, arguments are packed into stack-allocated argument arrays, and returned
 * local references are wrapped as managed peers. Calls from Java arrive through static n_
 * callbacks. Each callback is handed to the runtime as a cached delegate by the Get...Handler
 * method named in the matching Register attribute. The callback finds the managed peer and calls
 * its virtual or abstract member. IVisitorInvoker wraps Java objects that implement the visitor
 * interface but have no managed class of their own, looking up method IDs on that object's runtime
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']"
	[Register ("com/google/dexmaker/dx/ssa/SsaInsn", DoNotGenerateAcw=true)]
	public abstract class SsaInsn : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman, global::Java.Lang.ICloneable {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/interface[@name='Visitor']"
		[Register ("com/google/dexmaker/dx/ssa/SsaInsn$Visitor", DoNotGenerateAcw=true)]
		internal class IVisitorInvoker : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor {

			/// <summary>
			/// Member table for the visitor interface. Its JniPeerType supplies the interface's
			/// Java class reference, which Validate checks incoming handles against.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/ssa/SsaInsn$Visitor", typeof (IVisitorInvoker));

			/// <summary>
			/// Class reference for the visitor interface itself, as opposed to class_ref, which is
			/// the concrete runtime class of the wrapped object.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's own runtime class, captured as a global reference in
			/// the constructor, rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose. Method IDs for the visitor calls are looked up against this
			/// class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a Java visitor handle, creating a wrapper if needed;
			/// transfer states whether the caller's reference is handed over to the peer or left
			/// with the caller.
			/// </summary>
			public static global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle whose object does not
			/// implement the visitor interface is rejected before any peer state is set up. The
			/// exception message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.ssa.SsaInsn.Visitor"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base dispose. The field is zeroed so
			/// that a second Dispose call skips DeleteGlobalRef instead of freeing the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated, then the base class takes it according to transfer. After
			/// that the object's class is fetched as a local reference, promoted to a global
			/// reference that outlives the current JNI frame, and the local one is freed at once.
			/// </summary>
			public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Method ID for visitMoveInsn, resolved on the first call and kept for the life of
			/// this wrapper; IntPtr.Zero means not yet looked up.
			/// </summary>
			IntPtr id_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/interface[@name='Visitor']/method[@name='visitMoveInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.NormalSsaInsn']]"
			[Register ("visitMoveInsn", "(Lcom/google/dexmaker/dx/ssa/NormalSsaInsn;)V", "GetVisitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_Handler:Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			public unsafe void VisitMoveInsn (global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn p0)
			{
				// The lookup goes against class_ref, the object's runtime class, so the ID
				// resolves to that class's implementation of the interface method.
				if (id_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ == IntPtr.Zero)
					id_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ = JNIEnv.GetMethodID (class_ref, "visitMoveInsn", "(Lcom/google/dexmaker/dx/ssa/NormalSsaInsn;)V");
				// One JNI argument slot on the stack for the single NormalSsaInsn parameter; it
				// lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls the Java method on the wrapped object; any Java exception it throws is
				// surfaced by the JNI layer.
				JNIEnv.CallVoidMethod (  Handle, id_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_, __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the Java-to-managed visitMoveInsn callback; null until the
			/// handler method first builds it.
			/// </summary>
			static Delegate cb_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_;
#pragma warning restore 0169

			/// <summary>
			/// Connector named in the Register attribute above. It wraps n_VisitMoveInsn once with
			/// JNINativeWrapper so the runtime can register it as the native implementation, and
			/// later calls reuse the same delegate.
			/// </summary>
			static Delegate GetVisitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_Handler ()
			{
				if (cb_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ == null)
					cb_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_);
				return cb_visitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_;
			}

			/// <summary>
			/// Entry point from Java. Both handles belong to the Java caller's frame, so they are
			/// wrapped with DoNotTransfer and not freed here; the call is then dispatched through
			/// the managed interface.
			/// </summary>
			static void n_VisitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitMoveInsn (p0);
			}

			/// <summary>
			/// Method ID for visitNonMoveInsn, lazily resolved exactly like the visitMoveInsn one.
			/// </summary>
			IntPtr id_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/interface[@name='Visitor']/method[@name='visitNonMoveInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.NormalSsaInsn']]"
			[Register ("visitNonMoveInsn", "(Lcom/google/dexmaker/dx/ssa/NormalSsaInsn;)V", "GetVisitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_Handler:Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			public unsafe void VisitNonMoveInsn (global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn p0)
			{
				if (id_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ == IntPtr.Zero)
					id_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ = JNIEnv.GetMethodID (class_ref, "visitNonMoveInsn", "(Lcom/google/dexmaker/dx/ssa/NormalSsaInsn;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same shape as VisitMoveInsn: one argument slot and a void call on the wrapped
				// object.
				JNIEnv.CallVoidMethod (  Handle, id_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_;
#pragma warning restore 0169

			static Delegate GetVisitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_Handler ()
			{
				if (cb_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ == null)
					cb_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_);
				return cb_visitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_;
			}

			/// <summary>
			/// Java-side entry for visitNonMoveInsn; neither handle is owned here, so neither is
			/// released.
			/// </summary>
			static void n_VisitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitNonMoveInsn (p0);
			}

			/// <summary>
			/// Method ID for visitPhiInsn, cached per wrapper instance after the first lookup.
			/// </summary>
			IntPtr id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/interface[@name='Visitor']/method[@name='visitPhiInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.PhiInsn']]"
			[Register ("visitPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn;)V", "GetVisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_Handler:Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			public unsafe void VisitPhiInsn (global::Com.Google.Dexmaker.DX.Ssa.PhiInsn p0)
			{
				if (id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ == IntPtr.Zero)
					id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ = JNIEnv.GetMethodID (class_ref, "visitPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the PhiInsn wrapper as the only argument to the Java visitPhiInsn method.
				JNIEnv.CallVoidMethod (  Handle, id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_;
#pragma warning restore 0169

			static Delegate GetVisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_Handler ()
			{
				if (cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ == null)
					cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_);
				return cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_;
			}

			/// <summary>
			/// Java-side entry for visitPhiInsn. It wraps the receiver and the PhiInsn argument
			/// without taking ownership and forwards them to the managed implementation.
			/// </summary>
			static void n_VisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Ssa.PhiInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.PhiInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitPhiInsn (p0);
			}

		}

		/// <summary>
		/// The third Register argument names IVisitorInvoker as the type used when a Java visitor
		/// object with no managed peer must be exposed as this interface.
		/// </summary>
		[Register ("com/google/dexmaker/dx/ssa/SsaInsn$Visitor", "", "Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker")]
		public interface IVisitor : IJavaObject, IDisposable {

			/// <summary>
			/// Each interface method carries a connector that points at the handler in
			/// IVisitorInvoker, which a managed implementation uses to receive calls from Java.
			/// </summary>
			[Register ("visitMoveInsn", "(Lcom/google/dexmaker/dx/ssa/NormalSsaInsn;)V", "GetVisitMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_Handler:Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitMoveInsn (global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn p0);

			[Register ("visitNonMoveInsn", "(Lcom/google/dexmaker/dx/ssa/NormalSsaInsn;)V", "GetVisitNonMoveInsn_Lcom_google_dexmaker_dx_ssa_NormalSsaInsn_Handler:Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitNonMoveInsn (global::Com.Google.Dexmaker.DX.Ssa.NormalSsaInsn p0);

			[Register ("visitPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn;)V", "GetVisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_Handler:Com.Google.Dexmaker.DX.Ssa.SsaInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitPhiInsn (global::Com.Google.Dexmaker.DX.Ssa.PhiInsn p0);

		}

		/// <summary>
		/// Member table for the Java SsaInsn class. All instance and static calls below look up and
		/// cache their method IDs here, keyed by the "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/SsaInsn", typeof (SsaInsn));

        /// <summary>
        /// Exposes the shared member table so the base Java.Lang.Object machinery resolves calls
        /// against the SsaInsn class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java SsaInsn class itself, taken from the member table rather than held as
		/// a separate global reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Unlike the invoker, this reports the declared SsaInsn class, not the runtime class of
		/// the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed peer is created around an existing Java object; transfer decides
		/// whether this peer takes over the reference.
		/// </summary>
		protected SsaInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/constructor[@name='SsaInsn' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "")]
		protected unsafe SsaInsn (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock block)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature (RegisterSpec, SsaBasicBlock); it also serves as the cache
			// key for the constructor lookup.
			const string __id = "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V";

			// If a handle is already set, the Java object exists and only the managed peer was
			// being built, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			// A null managed argument is passed to Java as a null reference (IntPtr.Zero) rather
			// than failing on .Handle.
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
			__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : block.Handle);
			// Passes GetType() so that a managed subclass gets an instance of its own Java
			// counterpart class, not the abstract SsaInsn class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The new object arrives as a local reference; TransferLocalRef lets the peer take it
			// over and release the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object only after SetHandle, so the
			// managed peer is already bound when Java code in the constructor calls back into
			// overridden members.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getBlock' and count(parameter)=0]"
		[Register ("getBlock", "()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;", "GetGetBlockHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock Block {
			// Calls Java getBlock and wraps the returned basic block; a null Java result gives a
			// null managed value.
			get {
				const string __id = "getBlock.()Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;";
			
				// InvokeVirtual dispatches through Java, so a managed subclass that overrides
				// Block and calls base reaches the Java implementation instead of itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// it is not leaked in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getBlock;
#pragma warning restore 0169

		/// <summary>
		/// Connector for Block named in its Register attribute. The delegate is built once and then
		/// reused for registration.
		/// </summary>
		static Delegate GetGetBlockHandler ()
		{
			if (cb_getBlock == null)
				cb_getBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlock);
			return cb_getBlock;
		}

		/// <summary>
		/// Called when Java invokes getBlock on an object whose managed peer overrides Block.
		/// </summary>
		static IntPtr n_GetBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a fresh local reference owned by the Java caller; a
			// null block becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Block);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='hasSideEffect' and count(parameter)=0]"
		[Register ("hasSideEffect", "()Z", "GetHasSideEffectHandler")]
		public abstract bool HasSideEffect { get; }

#pragma warning disable 0169
		static Delegate cb_hasSideEffect;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract HasSideEffect; the concrete subclass supplies the value.
		/// </summary>
		static Delegate GetHasSideEffectHandler ()
		{
			if (cb_hasSideEffect == null)
				cb_hasSideEffect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSideEffect);
			return cb_hasSideEffect;
		}

		/// <summary>
		/// Native entry for hasSideEffect: it reads the managed override and returns the bool
		/// directly, since no reference conversion is needed.
		/// </summary>
		static bool n_HasSideEffect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSideEffect;
		}

#pragma warning disable 0169
		static Delegate cb_isMoveException;
#pragma warning restore 0169

		/// <summary>
		/// Connector for IsMoveException, declared just below; the delegate is cached in
		/// cb_isMoveException.
		/// </summary>
		static Delegate GetIsMoveExceptionHandler ()
		{
			if (cb_isMoveException == null)
				cb_isMoveException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMoveException);
			return cb_isMoveException;
		}

		/// <summary>
		/// Java-to-managed entry for isMoveException, reading the possibly overridden managed
		/// property.
		/// </summary>
		static bool n_IsMoveException (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMoveException;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='isMoveException' and count(parameter)=0]"
		[Register ("isMoveException", "()Z", "GetIsMoveExceptionHandler")]
		public virtual unsafe bool IsMoveException {
			get {
				const string __id = "isMoveException.()Z";
			
				// Calls the Java isMoveException with no arguments; the primitive boolean result
				// needs no reference cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate cb_isNormalMoveInsn;
#pragma warning restore 0169

		static Delegate GetIsNormalMoveInsnHandler ()
		{
			if (cb_isNormalMoveInsn == null)
				cb_isNormalMoveInsn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNormalMoveInsn);
			return cb_isNormalMoveInsn;
		}

		/// <summary>
		/// Java-to-managed entry for isNormalMoveInsn, forwarding to the virtual managed property.
		/// </summary>
		static bool n_IsNormalMoveInsn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNormalMoveInsn;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='isNormalMoveInsn' and count(parameter)=0]"
		[Register ("isNormalMoveInsn", "()Z", "GetIsNormalMoveInsnHandler")]
		public virtual unsafe bool IsNormalMoveInsn {
			get {
				const string __id = "isNormalMoveInsn.()Z";
			
				// Bound to Java isNormalMoveInsn; overriding it in managed code also changes what
				// Java callers see, through n_IsNormalMoveInsn.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='isPhiOrMove' and count(parameter)=0]"
		[Register ("isPhiOrMove", "()Z", "GetIsPhiOrMoveHandler")]
		public abstract bool IsPhiOrMove { get; }

#pragma warning disable 0169
		static Delegate cb_isPhiOrMove;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract IsPhiOrMove property, with the usual build-once cache.
		/// </summary>
		static Delegate GetIsPhiOrMoveHandler ()
		{
			if (cb_isPhiOrMove == null)
				cb_isPhiOrMove = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPhiOrMove);
			return cb_isPhiOrMove;
		}

		/// <summary>
		/// Java-to-managed entry for isPhiOrMove; the answer comes entirely from the managed
		/// subclass.
		/// </summary>
		static bool n_IsPhiOrMove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPhiOrMove;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getLocalAssignment' and count(parameter)=0]"
		[Register ("getLocalAssignment", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetLocalAssignmentHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec LocalAssignment {
			get {
				const string __id = "getLocalAssignment.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
			
				// Fetches Java getLocalAssignment; the result is wrapped as a RegisterSpec and may
				// be null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getLocalAssignment;
#pragma warning restore 0169

		static Delegate GetGetLocalAssignmentHandler ()
		{
			if (cb_getLocalAssignment == null)
				cb_getLocalAssignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalAssignment);
			return cb_getLocalAssignment;
		}

		/// <summary>
		/// Java-to-managed entry for getLocalAssignment; the result is returned as a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetLocalAssignment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalAssignment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getOpcode' and count(parameter)=0]"
		[Register ("getOpcode", "()Lcom/google/dexmaker/dx/rop/code/Rop;", "GetGetOpcodeHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.Rop Opcode { get; }

#pragma warning disable 0169
		static Delegate cb_getOpcode;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract Opcode property, used when a managed subclass implements
		/// getOpcode.
		/// </summary>
		static Delegate GetGetOpcodeHandler ()
		{
			if (cb_getOpcode == null)
				cb_getOpcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpcode);
			return cb_getOpcode;
		}

		/// <summary>
		/// Returns the managed subclass's Rop as a local reference that Java owns once the call
		/// returns.
		/// </summary>
		static IntPtr n_GetOpcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Opcode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getOriginalRopInsn' and count(parameter)=0]"
		[Register ("getOriginalRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetOriginalRopInsnHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.Insn OriginalRopInsn { get; }

#pragma warning disable 0169
		static Delegate cb_getOriginalRopInsn;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract OriginalRopInsn property.
		/// </summary>
		static Delegate GetGetOriginalRopInsnHandler ()
		{
			if (cb_getOriginalRopInsn == null)
				cb_getOriginalRopInsn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalRopInsn);
			return cb_getOriginalRopInsn;
		}

		/// <summary>
		/// Java-to-managed entry for getOriginalRopInsn, converting the managed Insn to a Java
		/// local reference.
		/// </summary>
		static IntPtr n_GetOriginalRopInsn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OriginalRopInsn);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getResult' and count(parameter)=0]"
		[Register ("getResult", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetResultHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Result {
			get {
				const string __id = "getResult.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
			
				// Calls Java getResult; the RegisterSpec it returns is wrapped with ownership of
				// the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getResult;
#pragma warning restore 0169

		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Java-to-managed entry for getResult, forwarding to the virtual Result property.
		/// </summary>
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getSources' and count(parameter)=0]"
		[Register ("getSources", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "GetGetSourcesHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Sources { get; }

#pragma warning disable 0169
		static Delegate cb_getSources;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract Sources property, whose value is a RegisterSpecList.
		/// </summary>
		static Delegate GetGetSourcesHandler ()
		{
			if (cb_getSources == null)
				cb_getSources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSources);
			return cb_getSources;
		}

		/// <summary>
		/// Java-to-managed entry for getSources; the managed list is handed back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetSources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sources);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaInsn.Visitor']]"
		[Register ("accept", "(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V", "GetAccept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_Handler")]
		public abstract void Accept (global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor p0);

#pragma warning disable 0169
		static Delegate cb_accept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract Accept method, with the delegate built once and cached in the
		/// field above.
		/// </summary>
		static Delegate GetAccept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_Handler ()
		{
			if (cb_accept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_ == null)
				cb_accept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Accept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_);
			return cb_accept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_;
		}

		/// <summary>
		/// Java-to-managed entry for accept. The visitor handle is wrapped without ownership; if
		/// that Java object has no managed peer, IVisitorInvoker is expected to supply the wrapper.
		/// </summary>
		static void n_Accept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Accept (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='canThrow' and count(parameter)=0]"
		[Register ("canThrow", "()Z", "GetCanThrowHandler")]
		public abstract bool CanThrow ();

#pragma warning disable 0169
		static Delegate cb_canThrow;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract CanThrow method.
		/// </summary>
		static Delegate GetCanThrowHandler ()
		{
			if (cb_canThrow == null)
				cb_canThrow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanThrow);
			return cb_canThrow;
		}

		/// <summary>
		/// Java-to-managed entry for canThrow, returning the managed override's result unchanged.
		/// </summary>
		static bool n_CanThrow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanThrow ();
		}

#pragma warning disable 0169
		static Delegate cb_changeResultReg_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for ChangeResultReg, which lets a managed override receive Java calls to
		/// changeResultReg.
		/// </summary>
		static Delegate GetChangeResultReg_IHandler ()
		{
			if (cb_changeResultReg_I == null)
				cb_changeResultReg_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ChangeResultReg_I);
			return cb_changeResultReg_I;
		}

		/// <summary>
		/// The register number arrives as a plain JNI int and is forwarded without conversion.
		/// </summary>
		static void n_ChangeResultReg_I (IntPtr jnienv, IntPtr native__this, int reg)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeResultReg (reg);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='changeResultReg' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("changeResultReg", "(I)V", "GetChangeResultReg_IHandler")]
		public virtual unsafe void ChangeResultReg (int reg)
		{
			const string __id = "changeResultReg.(I)V";
			
			// The int register number is the only argument; primitives are packed by value into
			// the stack slot.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			// Virtual dispatch through Java, so a managed override calling base reaches the Java
			// implementation rather than looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_clone;
#pragma warning restore 0169

		/// <summary>
		/// Connector for Clone, which binds the Java clone method declared on this class with a
		/// covariant SsaInsn return.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Java-to-managed entry for clone; the managed copy is returned as a local reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/google/dexmaker/dx/ssa/SsaInsn;", "GetCloneHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaInsn Clone ()
		{
			const string __id = "clone.()Lcom/google/dexmaker/dx/ssa/SsaInsn;";
			
			// Invokes Java clone and wraps the new object; the wrapper takes the returned local
			// reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_isRegASource_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for IsRegASource, cached in cb_isRegASource_I.
		/// </summary>
		static Delegate GetIsRegASource_IHandler ()
		{
			if (cb_isRegASource_I == null)
				cb_isRegASource_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsRegASource_I);
			return cb_isRegASource_I;
		}

		/// <summary>
		/// Java-to-managed entry for isRegASource; the int and the bool cross JNI by value.
		/// </summary>
		static bool n_IsRegASource_I (IntPtr jnienv, IntPtr native__this, int reg)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRegASource (reg);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='isRegASource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isRegASource", "(I)Z", "GetIsRegASource_IHandler")]
		public virtual unsafe bool IsRegASource (int reg)
		{
			const string __id = "isRegASource.(I)Z";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			// Passes the register number to Java isRegASource and returns its boolean answer
			// directly.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate cb_isResultReg_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for IsResultReg, following the same build-once caching pattern.
		/// </summary>
		static Delegate GetIsResultReg_IHandler ()
		{
			if (cb_isResultReg_I == null)
				cb_isResultReg_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsResultReg_I);
			return cb_isResultReg_I;
		}

		/// <summary>
		/// Java-to-managed entry for isResultReg, forwarding the register number to the managed
		/// method.
		/// </summary>
		static bool n_IsResultReg_I (IntPtr jnienv, IntPtr native__this, int reg)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsResultReg (reg);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='isResultReg' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isResultReg", "(I)Z", "GetIsResultReg_IHandler")]
		public virtual unsafe bool IsResultReg (int reg)
		{
			const string __id = "isResultReg.(I)Z";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			// Asks Java isResultReg whether reg matches this instruction's result register and
			// returns its answer.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='makeFromRop' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn'] and parameter[2][@type='com.google.dexmaker.dx.ssa.SsaBasicBlock']]"
		[Register ("makeFromRop", "(Lcom/google/dexmaker/dx/rop/code/Insn;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)Lcom/google/dexmaker/dx/ssa/SsaInsn;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Ssa.SsaInsn MakeFromRop (global::Com.Google.Dexmaker.DX.Rop.Code.Insn insn, global::Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock block)
		{
			// Static factory with no connector, so managed code cannot override it; it always runs
			// the Java makeFromRop.
			const string __id = "makeFromRop.(Lcom/google/dexmaker/dx/rop/code/Insn;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)Lcom/google/dexmaker/dx/ssa/SsaInsn;";
			
			var __args = stackalloc JniArgumentValue [2];
			// Both arguments are wrapped as object references; the insn and block handles are
			// passed to Java as they are.
			__args [0] = new JniArgumentValue (insn);
			__args [1] = new JniArgumentValue (block);
			// Invoked through StaticMethods against the SsaInsn class, so no instance is needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned object is wrapped as its most specific bound managed type when one
			// exists, with SsaInsn as the declared result type.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='mapRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.RegisterMapper']]"
		[Register ("mapRegisters", "(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V", "")]
		public unsafe void MapRegisters (global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper mapper)
		{
			// The empty connector and nonvirtual call below mean a managed subclass cannot
			// override mapRegisters, and the Java implementation runs whatever the runtime type
			// is.
			const string __id = "mapRegisters.(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mapper);
			// Nonvirtual: calls SsaInsn's own Java mapRegisters and bypasses any override in a
			// Java subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='mapSourceRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.RegisterMapper']]"
		[Register ("mapSourceRegisters", "(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V", "GetMapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_Handler")]
		public abstract void MapSourceRegisters (global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper p0);

#pragma warning disable 0169
		static Delegate cb_mapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract MapSourceRegisters, used when a managed subclass implements
		/// it.
		/// </summary>
		static Delegate GetMapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_Handler ()
		{
			if (cb_mapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_ == null)
				cb_mapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_);
			return cb_mapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_;
		}

		/// <summary>
		/// Java-to-managed entry for mapSourceRegisters; the RegisterMapper handle is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_MapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapSourceRegisters (p0);
		}

#pragma warning disable 0169
		static Delegate cb_setResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the protected SetResult method.
		/// </summary>
		static Delegate GetSetResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler ()
		{
			if (cb_setResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ == null)
				cb_setResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_);
			return cb_setResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
		}

		/// <summary>
		/// Java-to-managed entry for setResult, letting a managed override see result changes made
		/// from Java code.
		/// </summary>
		static void n_SetResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.SetResult (result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("setResult", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "GetSetResult_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
		protected virtual unsafe void SetResult (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result)
		{
			const string __id = "setResult.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
			
			// Packs the new RegisterSpec as the single object argument for Java setResult.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (result);
			// Virtual Java dispatch, so Java subclasses of SsaInsn still apply their own setResult
			// behaviour.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='setResultLocal' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.LocalItem']]"
		[Register ("setResultLocal", "(Lcom/google/dexmaker/dx/rop/code/LocalItem;)V", "")]
		public unsafe void SetResultLocal (global::Com.Google.Dexmaker.DX.Rop.Code.LocalItem local)
		{
			// Has no connector and is not virtual, so the Java setResultLocal always runs as
			// defined on SsaInsn.
			const string __id = "setResultLocal.(Lcom/google/dexmaker/dx/rop/code/LocalItem;)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (local);
			// Nonvirtual call straight to SsaInsn's Java implementation, passing the LocalItem as
			// the only argument.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='toRopInsn' and count(parameter)=0]"
		[Register ("toRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetToRopInsnHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.Insn ToRopInsn ();

#pragma warning disable 0169
		static Delegate cb_toRopInsn;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract ToRopInsn method.
		/// </summary>
		static Delegate GetToRopInsnHandler ()
		{
			if (cb_toRopInsn == null)
				cb_toRopInsn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToRopInsn);
			return cb_toRopInsn;
		}

		/// <summary>
		/// Java-to-managed entry for toRopInsn; the managed Insn result goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_ToRopInsn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToRopInsn ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public abstract string ToHuman ();

#pragma warning disable 0169
		static Delegate cb_toHuman;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the abstract ToHuman method from the human-readable interface.
		/// </summary>
		static Delegate GetToHumanHandler ()
		{
			if (cb_toHuman == null)
				cb_toHuman = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHuman);
			return cb_toHuman;
		}

		/// <summary>
		/// Java-to-managed entry for toHuman. The managed string is not a Java object, so it is
		/// converted rather than wrapped.
		/// </summary>
		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.SsaInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed text and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.ToHuman ());
		}

	}
}

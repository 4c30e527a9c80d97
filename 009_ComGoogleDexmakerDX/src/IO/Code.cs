/*
 * Exposes the Java class com/google/dexmaker/dx/io/Code and its nested Try and CatchHandler
 * classes to managed code through JNI. Each type keeps one static JniPeerMembers table keyed by
 * its Java class name. Every constructor, property and method looks up the Java member by the
 * name-and-signature string it registers and forwards to it. The Code constructor copies the
 * caller's instruction, try and handler arrays into Java arrays for the call, then copies them
 * back. The getters return managed copies of the Java-side arrays, and the nested classes also
 * hold static callback delegates so that Java calls on a managed subclass can reach its overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO {
    [Register("com/google/dexmaker/dx/io/Code", DoNotGenerateAcw=true)]
    public sealed class Code : global::Java.Lang.Object {
        /// <summary>
        /// Per-type table that resolves the Java class by name and caches the member IDs looked up
        /// through the __id strings below; every member of Code goes through it.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/Code", typeof (global::Com.Google.Dexmaker.DX.IO.Code));

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the shared table; `new` hides the
        /// base member of the same name.
        /// </summary>
        internal static new System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's table, so inherited Java.Lang.Object calls resolve
        /// against com/google/dexmaker/dx/io/Code rather than java/lang/Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// binding stands for when it chooses how to dispatch member calls.
        /// </summary>
        protected override System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating an object; transfer decides whether
        /// this wrapper takes over and later releases that reference.
        /// </summary>
        internal Code (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Builds a new Java Code. The four ints go over unchanged; [S maps to short[], and the
        /// other two arrays hold the nested Try and CatchHandler peers.
        /// </summary>
        [Register (".ctor", "(IIII[S[Lcom/google/dexmaker/dx/io/Code$Try;[Lcom/google/dexmaker/dx/io/Code$CatchHandler;)V", "")]
        public unsafe Code (int registersSize, int insSize, int outsSize, int debugInfoOffset, short[] instructions, global::Com.Google.Dexmaker.DX.IO.Code.Try[] tries, global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler[] catchHandlers)
            : base (
                IntPtr.Zero,
                JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // All three Java arrays are made before the try, so the finally block can copy back
            // and release each of them.
            var __a = JNIEnv.NewArray (instructions);
            var __b = JNIEnv.NewArray<global::Com.Google.Dexmaker.DX.IO.Code.Try> (tries);
            var __c = JNIEnv.NewArray<global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler> (catchHandlers);
            try {
                // Seven slots in the exact order of the signature (IIII, then the three arrays);
                // any reordering would bind values to the wrong constructor parameters.
                var __args = stackalloc JniArgumentValue[7];
                __args [0] = new JniArgumentValue (registersSize);
                __args [1] = new JniArgumentValue (insSize);
                __args [2] = new JniArgumentValue (outsSize);
                __args [3] = new JniArgumentValue (debugInfoOffset);
                __args [4] = new JniArgumentValue (__a);
                __args [5] = new JniArgumentValue (__b);
                __args [6] = new JniArgumentValue (__c);
                // StartCreateInstance allocates the Java object, and SetHandle binds this wrapper
                // to it, taking over the local reference. Only then does FinishCreateInstance run
                // the constructor, so the peer is already in place if that constructor calls back
                // into managed code.
                var __r = _members.InstanceMethods.StartCreateInstance ("(IIII[S[Lcom/google/dexmaker/dx/io/Code$Try;[Lcom/google/dexmaker/dx/io/Code$CatchHandler;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IIII[S[Lcom/google/dexmaker/dx/io/Code$Try;[Lcom/google/dexmaker/dx/io/Code$CatchHandler;)V", this, __args);
            } finally {
                // Runs even if the constructor throws. Elements the Java side changed are copied
                // back into the caller's array and the local reference is freed; arrays the caller
                // passed as null are skipped.
                if (instructions != null) {
                    JNIEnv.CopyArray (__a, instructions);
                    JNIEnv.DeleteLocalRef (__a);
                }
                if (tries != null) {
                    JNIEnv.CopyArray (__b, tries);
                    JNIEnv.DeleteLocalRef (__b);
                }
                if (catchHandlers != null) {
                    JNIEnv.CopyArray (__c, catchHandlers);
                    JNIEnv.DeleteLocalRef (__c);
                }
            }
        }

		/// <summary>
		/// Each int getter below calls its no-argument Java getter on every read, and nothing is
		/// cached on the managed side.
		/// </summary>
		public unsafe int DebugInfoOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getDebugInfoOffset' and count(parameter)=0]"
			[Register ("getDebugInfoOffset", "()I", "GetGetDebugInfoOffsetHandler")]
			get {
				// The key joins the Java name and its JNI signature; it has to match the Register
				// attribute above or the lookup in _members fails.
				const string __id = "getDebugInfoOffset.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		public unsafe int InsSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getInsSize' and count(parameter)=0]"
			[Register ("getInsSize", "()I", "GetGetInsSizeHandler")]
			get {
				const string __id = "getInsSize.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		public unsafe int OutsSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getOutsSize' and count(parameter)=0]"
			[Register ("getOutsSize", "()I", "GetGetOutsSizeHandler")]
			get {
				const string __id = "getOutsSize.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		public unsafe int RegistersSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getRegistersSize' and count(parameter)=0]"
			[Register ("getRegistersSize", "()I", "GetGetRegistersSizeHandler")]
			get {
				const string __id = "getRegistersSize.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getCatchHandlers' and count(parameter)=0]"
		[Register ("getCatchHandlers", "()[Lcom/google/dexmaker/dx/io/Code$CatchHandler;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler[] GetCatchHandlers ()
		{
			// Takes no arguments, so null is passed as the argument pointer.
			const string __id = "getCatchHandlers.()[Lcom/google/dexmaker/dx/io/Code$CatchHandler;";
			try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // GetArray builds a new managed array from the Java one and, because of
                // TransferLocalRef, releases the local reference. Writes to the returned array are
                // not seen by the Java object.
                return (global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler));
            } finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getInstructions' and count(parameter)=0]"
		[Register ("getInstructions", "()[S", "")]
		public unsafe short[] GetInstructions ()
		{
			const string __id = "getInstructions.()[S";
			try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Same conversion for a primitive array: each call returns a separate short[] copy
                // of the instruction units.
                return (short[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(short));
            } finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code']/method[@name='getTries' and count(parameter)=0]"
		[Register ("getTries", "()[Lcom/google/dexmaker/dx/io/Code$Try;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.IO.Code.Try[] GetTries ()
		{
			const string __id = "getTries.()[Lcom/google/dexmaker/dx/io/Code$Try;";
			try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Elements come back as Try wrappers around the Java Try objects held by this
                // Code.
                return (global::Com.Google.Dexmaker.DX.IO.Code.Try[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Google.Dexmaker.DX.IO.Code.Try));
            } finally {
			}
		}

        /// <summary>
        /// Binding for the nested Java class Code$CatchHandler. It is not sealed, so its getters
        /// are virtual, and each getter has a static callback path through which Java can reach a
        /// managed override.
        /// </summary>
        [Register ("com/google/dexmaker/dx/io/Code$CatchHandler", DoNotGenerateAcw=true)]
        public class CatchHandler : global::Java.Lang.Object {
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/Code$CatchHandler", typeof (global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler));

			internal static new System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override System.IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wrapping constructor for an existing Java reference; protected, so only subclasses
			/// can use it.
			/// </summary>
			protected CatchHandler (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a Java CatchHandler from two int arrays and a catch-all int, with the same
			/// copy-in, copy-back and release steps as the Code constructor.
			/// </summary>
			[Register (".ctor", "([I[II)V", "")]
			public unsafe CatchHandler (int[] typeIndexes, int[] addresses, int catchAllAddress)
				: base (
					IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				// tryIndex holds the Java copy of typeIndexes and catchTryIndex that of addresses;
				// the finally block pairs them the same way.
				var tryIndex = JNIEnv.NewArray (typeIndexes);
				var catchTryIndex = JNIEnv.NewArray (addresses);
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (tryIndex);
					__args [1] = new JniArgumentValue (catchTryIndex);
					__args [2] = new JniArgumentValue (catchAllAddress);
					// Same start, bind, finish order as in Code; the signature ([I[II)V fixes the
					// argument order as the two int arrays, then the int.
					var __r = _members.InstanceMethods.StartCreateInstance ("([I[II)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([I[II)V", this, __args);
				} finally {
					// Copies back only arrays the caller supplied, and frees their local
					// references even when the constructor throws.
					if (typeIndexes != null) {
						JNIEnv.CopyArray (tryIndex, typeIndexes);
						JNIEnv.DeleteLocalRef (tryIndex);
					}
					if (addresses != null) {
						JNIEnv.CopyArray (catchTryIndex, addresses);
						JNIEnv.DeleteLocalRef (catchTryIndex);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed path of getCatchAllAddress; it is created on
			/// first request and reused afterwards.
			/// </summary>
			static Delegate cb_getCatchAllAddress;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in CatchAllAddress's Register attribute; the runtime asks it
			/// for the delegate when it binds the Java method to managed code.
			/// </summary>
			static Delegate GetGetCatchAllAddressHandler ()
			{
				if (cb_getCatchAllAddress == null)
					cb_getCatchAllAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCatchAllAddress);
				return cb_getCatchAllAddress;
			}

			/// <summary>
			/// Java entry point: finds the managed peer for the Java this without taking ownership
			/// of the reference, then reads CatchAllAddress, so any override runs.
			/// </summary>
			static int n_GetCatchAllAddress (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CatchAllAddress;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code.CatchHandler']/method[@name='getCatchAllAddress' and count(parameter)=0]"
			public unsafe virtual int CatchAllAddress {
				// Virtual, so a subclass may override it; the shared table decides how the Java
				// getter is called for the object's runtime type.
				[Register ("getCatchAllAddress", "()I", "GetGetCatchAllAddressHandler")]
				get {
					const string __id = "getCatchAllAddress.()I";
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
				}
			}

			static Delegate cb_getAddresses;
#pragma warning disable 0169
			static Delegate GetGetAddressesHandler ()
			{
				if (cb_getAddresses == null)
					cb_getAddresses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddresses);
				return cb_getAddresses;
			}

			/// <summary>
			/// Wraps the managed result in a new Java int array and returns that local reference to
			/// the Java caller.
			/// </summary>
			static IntPtr n_GetAddresses (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetAddresses ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code.CatchHandler']/method[@name='getAddresses' and count(parameter)=0]"
			[Register ("getAddresses", "()[I", "GetGetAddressesHandler")]
			public unsafe virtual int[] GetAddresses ()
			{
				const string __id = "getAddresses.()[I";
				try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Returns a fresh managed copy of the Java int array and releases the local
                    // reference.
                    return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
                } finally {
				}
			}

			static Delegate cb_getTypeIndexes;
#pragma warning disable 0169
			static Delegate GetGetTypeIndexesHandler ()
			{
				if (cb_getTypeIndexes == null)
					cb_getTypeIndexes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeIndexes);
				return cb_getTypeIndexes;
			}

			static IntPtr n_GetTypeIndexes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Code.CatchHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same route as n_GetAddresses, for the type index array.
				return JNIEnv.NewArray (__this.GetTypeIndexes ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code.CatchHandler']/method[@name='getTypeIndexes' and count(parameter)=0]"
			[Register ("getTypeIndexes", "()[I", "GetGetTypeIndexesHandler")]
			public unsafe virtual int[] GetTypeIndexes ()
			{
				const string __id = "getTypeIndexes.()[I";
				try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return (int[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
                } finally {
				}
			}
		}

		/// <summary>
		/// Binding for Code$Try. Only the protected wrapping constructor is present, so no
		/// constructor here creates a Java Try.
		/// </summary>
		[Register ("com/google/dexmaker/dx/io/Code$Try", DoNotGenerateAcw=true)]
		public class Try : global::Java.Lang.Object {
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/Code$Try", typeof (global::Com.Google.Dexmaker.DX.IO.Code.Try));

			internal static new System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override System.IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			protected Try (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each Try getter repeats the CatchHandler pattern: a cached delegate, a connector
			/// method named in Register, and an n_ entry point that forwards to the managed
			/// property.
			/// </summary>
			static Delegate cb_getHandlerOffset;
#pragma warning disable 0169
			static Delegate GetGetHandlerOffsetHandler ()
			{
				if (cb_getHandlerOffset == null)
					cb_getHandlerOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHandlerOffset);
				return cb_getHandlerOffset;
			}

			/// <summary>
			/// Resolves the managed peer of the Java this and returns HandlerOffset, so an override
			/// in a managed subclass answers the Java call.
			/// </summary>
			static int n_GetHandlerOffset (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.IO.Code.Try __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Code.Try> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HandlerOffset;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code.Try']/method[@name='getHandlerOffset' and count(parameter)=0]"
			public unsafe virtual int HandlerOffset {
				[Register ("getHandlerOffset", "()I", "GetGetHandlerOffsetHandler")]
				get {
					const string __id = "getHandlerOffset.()I";
						// Reads the Java getHandlerOffset through the shared table on each access;
						// no value is stored in the wrapper.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
				}
			}

			static Delegate cb_getInstructionCount;
#pragma warning disable 0169
			static Delegate GetGetInstructionCountHandler ()
			{
				if (cb_getInstructionCount == null)
					cb_getInstructionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInstructionCount);
				return cb_getInstructionCount;
			}

			/// <summary>
			/// Same Java-to-managed forwarding for getInstructionCount.
			/// </summary>
			static int n_GetInstructionCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.IO.Code.Try __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Code.Try> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.InstructionCount;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code.Try']/method[@name='getInstructionCount' and count(parameter)=0]"
			public unsafe virtual int InstructionCount {
				[Register ("getInstructionCount", "()I", "GetGetInstructionCountHandler")]
				get {
					const string __id = "getInstructionCount.()I";
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
				}
			}

			static Delegate cb_getStartAddress;
#pragma warning disable 0169
			static Delegate GetGetStartAddressHandler ()
			{
				if (cb_getStartAddress == null)
					cb_getStartAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartAddress);
				return cb_getStartAddress;
			}

			/// <summary>
			/// Same Java-to-managed forwarding for getStartAddress.
			/// </summary>
			static int n_GetStartAddress (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.IO.Code.Try __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Code.Try> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartAddress;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='Code.Try']/method[@name='getStartAddress' and count(parameter)=0]"
			public unsafe virtual int StartAddress {
				[Register ("getStartAddress", "()I", "GetGetStartAddressHandler")]
				get {
					const string __id = "getStartAddress.()I";
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
				}
			}
		}
	}
}

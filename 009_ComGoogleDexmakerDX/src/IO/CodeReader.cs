/*
 * Binds the Java class com/google/dexmaker/dx/io/CodeReader so managed code can create a reader
 * and register IVisitor callbacks through several setters. It can also pass either encoded short[]
 * instructions or an array of DecodedInstruction to visitAll. Each call forwards through the
 * static _members table by JNI name and signature. Visitors go over as their Java handles, and
 * array arguments are copied into Java arrays and copied back after the call. IVisitor is the
 * managed side of the Java Visitor interface: IVisitorInvoker wraps a Java object that implements
 * it and calls visit through JNI, while its static callback lets Java call into a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO {
	/// <summary>
	/// Sealed, so unlike Code's nested classes it carries no callback delegates, and its methods
	/// call the Java members directly.
	/// </summary>
	[Register ("com/google/dexmaker/dx/io/CodeReader", DoNotGenerateAcw=true)]
	public sealed class CodeReader : global::Java.Lang.Object {
        /// <summary>
        /// Shared lookup table for every member of CodeReader; the __id strings below are its keys.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/CodeReader", typeof (global::Com.Google.Dexmaker.DX.IO.CodeReader));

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
		/// Wraps an existing Java CodeReader reference; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		internal CodeReader (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/constructor[@name='CodeReader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CodeReader ()
            : base (
                IntPtr.Zero,
                JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached to this instance.
            if (Handle != IntPtr.Zero)
				return;

            // No-argument constructor, so no argument buffer is passed. The handle is bound before
            // FinishCreateInstance runs the Java constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='setAllVisitors' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.CodeReader.Visitor']]"
		[Register ("setAllVisitors", "(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V", "")]
		public unsafe void SetAllVisitors (global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor visitor)
		{
			// Passes one visitor handle to setAllVisitors. Which kinds of instruction it then
			// receives is decided by the Java reader.
			const string __id = "setAllVisitors.(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null visitor becomes a Java null. Any other IVisitor must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before the call.
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			// Keeps the managed visitor reachable until the Java call returns, so its handle
			// cannot be released by collection while Java is using it.
			GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='setFallbackVisitor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.CodeReader.Visitor']]"
		[Register ("setFallbackVisitor", "(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V", "")]
		public unsafe void SetFallbackVisitor (global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor visitor)
		{
			// Same argument handling as SetAllVisitors; only the Java setter named by __id
			// differs, and the same holds for the four setters after it.
			const string __id = "setFallbackVisitor.(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='setFieldVisitor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.CodeReader.Visitor']]"
		[Register ("setFieldVisitor", "(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V", "")]
		public unsafe void SetFieldVisitor (global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor visitor)
		{
			const string __id = "setFieldVisitor.(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='setMethodVisitor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.CodeReader.Visitor']]"
		[Register ("setMethodVisitor", "(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V", "")]
		public unsafe void SetMethodVisitor (global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor visitor)
		{
			const string __id = "setMethodVisitor.(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='setStringVisitor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.CodeReader.Visitor']]"
		[Register ("setStringVisitor", "(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V", "")]
		public unsafe void SetStringVisitor (global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor visitor)
		{
			const string __id = "setStringVisitor.(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='setTypeVisitor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.CodeReader.Visitor']]"
		[Register ("setTypeVisitor", "(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V", "")]
		public unsafe void SetTypeVisitor (global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor visitor)
		{
			const string __id = "setTypeVisitor.(Lcom/google/dexmaker/dx/io/CodeReader$Visitor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='visitAll' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("visitAll", "([S)V", "")]
		public unsafe void VisitAll (short[] encodedInstructions)
		{
			const string __id = "visitAll.([S)V";
			// The instruction units are copied into a new Java short array before the call,
			// because JNI cannot pass the managed array directly.
			var native_encodedInstructions = JNIEnv.NewArray (encodedInstructions);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedInstructions);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copies back any changes the Java side made to the units and frees the local
				// reference; skipped when the caller passed null.
				if (encodedInstructions != null) {
					JNIEnv.CopyArray (native_encodedInstructions, encodedInstructions);
					JNIEnv.DeleteLocalRef (native_encodedInstructions);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader']/method[@name='visitAll' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction[]']]"
		[Register ("visitAll", "([Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;)V", "")]
		public unsafe void VisitAll (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction[] decodedInstructions)
		{
			const string __id = "visitAll.([Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;)V";
			// The Java array holds the handles of the DecodedInstruction wrappers, so Java sees
			// the same instruction objects, not copies of them.
			var native_decodedInstructions = JNIEnv.NewArray<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (decodedInstructions);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_decodedInstructions);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Afterwards, the array's slots are refreshed from the Java array, then its local
				// reference is released.
				if (decodedInstructions != null) {
					JNIEnv.CopyArray (native_decodedInstructions, decodedInstructions);
					JNIEnv.DeleteLocalRef (native_decodedInstructions);
				}
			}
		}

		/// <summary>
		/// Register ties this interface to the Java Visitor type and names IVisitorInvoker as the
		/// class used to wrap Java objects that implement it.
		/// </summary>
		[Register ("com/google/dexmaker/dx/io/CodeReader$Visitor", "", "Com.Google.Dexmaker.DX.IO.CodeReader/IVisitorInvoker")]
		public interface IVisitor : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader.Visitor']/method[@name='visit' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction[]'] and parameter[2][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction']]"
			[Register ("visit", "([Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;)V", "GetVisit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Handler:Com.Google.Dexmaker.DX.IO.CodeReader/IVisitorInvoker, AlleriaSdk.Droid")]
			void Visit (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction[] p0, global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction p1);
		}
        /// <summary>
        /// Managed wrapper for a Java object that implements Visitor; calls on it go straight
        /// through JNI rather than through _members.
        /// </summary>
        [Register ("com/google/dexmaker/dx/io/CodeReader$Visitor", DoNotGenerateAcw=true)]
        internal class IVisitorInvoker : global::Java.Lang.Object, IVisitor {

            /// <summary>
            /// Plain peer-members table for the interface type; Validate uses its class handle for
            /// the instance check.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/google/dexmaker/dx/io/CodeReader$Visitor", typeof (IVisitorInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the per-instance class_ref, the concrete Java class of the wrapped object,
            /// not the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
 
            /// <summary>
            /// Global reference to the wrapped object's runtime class. It is taken in the
            /// constructor, used to resolve visit, and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed IVisitor for a Java handle, reusing an existing peer or creating
            /// one.
            /// </summary>
            public static new IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so a Java object that does not
            /// implement Visitor is rejected with an InvalidCastException naming its class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.io.CodeReader.Visitor"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Deletes the class reference once and zeroes the field, so a repeated Dispose
                // does not delete it twice; the base then releases the object handle.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass yields a local reference. It is promoted to a global one so it
                // outlives the current JNI frame, then the local one is freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for Java calls into a managed IVisitor; it is created on the first
            /// request from the handler method below.
            /// </summary>
            static Delegate cb_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_;

            static Delegate GetVisit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Handler ()
            {
                if (cb_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_ == null)
                    cb_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_);
                return cb_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_;
            }

            static void n_Visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                // Java entry point: neither the this reference nor the arguments are owned here,
                // hence DoNotTransfer throughout.
                global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.CodeReader.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the Java array into a managed array whose elements wrap the same Java
                // DecodedInstruction objects.
                var p0 = (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction));
                global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.Visit (p0, p1);
                // Writes the managed array's slots back into the Java array, so replacements made
                // by the managed visitor reach the Java caller.
                if (p0 != null)
                    JNIEnv.CopyArray (p0, native_p0);
            }

            /// <summary>
            /// Method ID for visit, resolved on first use against this instance's class_ref and
            /// kept for later calls.
            /// </summary>
            IntPtr id_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='CodeReader.Visitor']/method[@name='visit' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction[]'] and parameter[2][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction']]"
            public unsafe void Visit (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction[] p0, global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction p1)
            {
                if (id_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_ == IntPtr.Zero)
                    id_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_ = JNIEnv.GetMethodID (class_ref, "visit", "([Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;)V");
                // p0 is copied into a new Java array, and p1 passes its handle, or a Java null
                // when it is null.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
                // CallVoidMethod dispatches virtually, so the wrapped object's own visit
                // implementation runs.
                JNIEnv.CallVoidMethod  (Handle, id_visit_arrayLcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_, __args);
                // Copies changes made by the Java visitor back into p0 and frees the temporary
                // array; skipped when p0 is null.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

        }
    }
}

/*
 * Exposes a Java enum of instruction codecs to managed code through JNI. The constant properties
 * read the enum's static fields. ValueOf and Values call its static methods, and all of these go
 * through the shared _members lookup table. Two paths connect the sides. When Java code calls
 * decode or encode on an object whose type is a managed subclass, the runtime uses the named
 * handler getters, and their static callbacks forward the call to the managed override. When
 * managed code holds a constant whose body exists only in Java, InstructionCodecInvoker forwards
 * Decode and Encode back into Java. Decode turns an int and a code input into a
 * DecodedInstruction, and Encode writes one to a code output.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/InstructionCodec", DoNotGenerateAcw=true)]
	public abstract class InstructionCodec : global::Java.Lang.Enum
	{
		/// <summary>
		/// Cached callback for Java-to-managed decode calls. It stays null until
		/// GetDecode_..._Handler first runs, and that delegate is reused after that.
		/// </summary>
		static Delegate cb_decode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on Decode, and the runtime finds it through
		/// that string when it binds a managed subclass's decode to Java. Renaming it without
		/// changing the attribute breaks that binding.
		/// </summary>
		static Delegate GetDecode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_Handler ()
		{
			// Creates the delegate lazily, so a type that never overrides decode never builds the
			// wrapper.
			if (cb_decode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_ == null)
				cb_decode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Decode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_);
			return cb_decode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_;
		}

		/// <summary>
		/// Java calls this when decode is invoked on a Java object backed by a managed subclass.
		/// The raw handles are turned into wrappers, the managed override runs, and its result goes
		/// back as a handle.
		/// </summary>
		static IntPtr n_Decode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer because the handle belongs to the calling JNI frame, so the wrapper
			// must not delete it when it is released.
			global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CodeInput handle is wrapped as the ICodeInput interface. Like the this handle,
			// it is borrowed and not owned.
			global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeInput p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeInput> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference that it then owns, so the managed result is converted
			// into a new local JNI handle, not handed back as a managed object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java-to-managed encode calls. It is built on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_encode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the string in Encode's Register attribute. The name must stay in step with
		/// that attribute.
		/// </summary>
		static Delegate GetEncode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_Handler ()
		{
			// Lazy creation, in the same way as the decode handler getter.
			if (cb_encode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_ == null)
				cb_encode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Encode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_);
			return cb_encode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_;
		}

		/// <summary>
		/// Entry point for Java calls to encode on a managed subclass. It has nothing to return, so
		/// any result of the managed override is only what it writes to the output object.
		/// </summary>
		static void n_Encode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// All three handles are borrowed from the Java caller, so each is wrapped with
			// DoNotTransfer.
			global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutput p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutput> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Encode override. An exception thrown here goes back
			// through the delegate made by JNINativeWrapper.
			__this.Encode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_00X']"
		[Register ("FORMAT_00X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format00x {
			// No value is cached, so every read does a fresh static-field lookup through _members.
			get {
				// The key joins the Java field name and its type descriptor with a dot. The field
				// read yields a local reference, and TransferLocalRef hands it to the returned
				// wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_00X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_10T']"
		[Register ("FORMAT_10T")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format10t {
			get {
				// Same lookup as Format00x. Only the field name in the key differs, and it must
				// match the Java constant exactly, case included.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_10T.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_10X']"
		[Register ("FORMAT_10X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format10x {
			get {
				// Each read creates and transfers a new local reference, so repeated reads in a
				// tight loop repeat the JNI work. Keep the result if it is used often.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_10X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_11N']"
		[Register ("FORMAT_11N")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format11n {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_11N.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_11X']"
		[Register ("FORMAT_11X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format11x {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_11X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_12X']"
		[Register ("FORMAT_12X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format12x {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_12X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_20BC']"
		[Register ("FORMAT_20BC")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format20bc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_20BC.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_20T']"
		[Register ("FORMAT_20T")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format20t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_20T.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_21C']"
		[Register ("FORMAT_21C")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format21c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_21C.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_21H']"
		[Register ("FORMAT_21H")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format21h {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_21H.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_21S']"
		[Register ("FORMAT_21S")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format21s {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_21S.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_21T']"
		[Register ("FORMAT_21T")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format21t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_21T.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_22B']"
		[Register ("FORMAT_22B")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format22b {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_22B.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_22C']"
		[Register ("FORMAT_22C")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format22c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_22C.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_22CS']"
		[Register ("FORMAT_22CS")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format22cs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_22CS.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_22S']"
		[Register ("FORMAT_22S")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format22s {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_22S.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_22T']"
		[Register ("FORMAT_22T")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format22t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_22T.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_22X']"
		[Register ("FORMAT_22X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format22x {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_22X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_23X']"
		[Register ("FORMAT_23X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format23x {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_23X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_30T']"
		[Register ("FORMAT_30T")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format30t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_30T.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_31C']"
		[Register ("FORMAT_31C")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format31c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_31C.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_31I']"
		[Register ("FORMAT_31I")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format31i {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_31I.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_31T']"
		[Register ("FORMAT_31T")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format31t {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_31T.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_32S']"
		[Register ("FORMAT_32S")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format32s {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_32S.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_32X']"
		[Register ("FORMAT_32X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format32x {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_32X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_33X']"
		[Register ("FORMAT_33X")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format33x {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_33X.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_35C']"
		[Register ("FORMAT_35C")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format35c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_35C.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_35MI']"
		[Register ("FORMAT_35MI")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format35mi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_35MI.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_35MS']"
		[Register ("FORMAT_35MS")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format35ms {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_35MS.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_3RC']"
		[Register ("FORMAT_3RC")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format3rc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_3RC.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_3RMI']"
		[Register ("FORMAT_3RMI")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format3rmi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_3RMI.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_3RMS']"
		[Register ("FORMAT_3RMS")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format3rms {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_3RMS.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_40SC']"
		[Register ("FORMAT_40SC")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format40sc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_40SC.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_41C']"
		[Register ("FORMAT_41C")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format41c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_41C.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_51L']"
		[Register ("FORMAT_51L")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format51l {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_51L.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_52C']"
		[Register ("FORMAT_52C")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format52c {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_52C.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_5RC']"
		[Register ("FORMAT_5RC")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec Format5rc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_5RC.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_FILL_ARRAY_DATA_PAYLOAD']"
		[Register ("FORMAT_FILL_ARRAY_DATA_PAYLOAD")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec FormatFillArrayDataPayload {
			get {
				// Payload codecs are read from their static fields in the same way as the numbered
				// formats. Only the key string tells them apart.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_FILL_ARRAY_DATA_PAYLOAD.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_PACKED_SWITCH_PAYLOAD']"
		[Register ("FORMAT_PACKED_SWITCH_PAYLOAD")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec FormatPackedSwitchPayload {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_PACKED_SWITCH_PAYLOAD.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/field[@name='FORMAT_SPARSE_SWITCH_PAYLOAD']"
		[Register ("FORMAT_SPARSE_SWITCH_PAYLOAD")]
		public static global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec FormatSparseSwitchPayload {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (_members.StaticFields.GetObjectValue ("FORMAT_SPARSE_SWITCH_PAYLOAD.Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI class handle for InstructionCodec, taken from _members. It hides the inherited
		/// class_ref so code in this type resolves against this class and not java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this class's member table, so field and
		/// method ids are resolved on InstructionCodec.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class that ThresholdType is compared against when the base runtime decides
		/// whether a call must dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the runtime type of an instance differs from this type, the base machinery treats
		/// it as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java object. There is no public constructor, because Java enum
		/// constants cannot be created from managed code.
		/// </summary>
		protected InstructionCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/method[@name='decode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.io.instructions.CodeInput']]"
		[Register ("decode", "(ILcom/google/dexmaker/dx/io/instructions/CodeInput;)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "GetDecode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_Handler")]
		public abstract global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction Decode (int p0, global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeInput p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction'] and parameter[2][@type='com.google.dexmaker.dx.io.instructions.CodeOutput']]"
		[Register ("encode", "(Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;Lcom/google/dexmaker/dx/io/instructions/CodeOutput;)V", "GetEncode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_Handler")]
		public abstract void Encode (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction p0, global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutput p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec ValueOf (string name)
		{
			// Makes a Java string holding name as a local reference. It must be freed, which the
			// finally block does.
			IntPtr native_name = JNIEnv.NewString (name);
			// The try/finally frees the string even when valueOf throws. Java's Enum.valueOf
			// throws for a name that matches no constant.
			try {
				// One argument slot on the stack. The pointer is valid only while this method
				// runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static Java valueOf, looked up by its "name.signature" key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;", __args);
				// Wraps the returned constant and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference after the call has finished with it.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec[] Values ()
		{
			// Calls Java's static values(), which returns a new array of every constant.
			// JNIEnv.GetArray copies it into a new managed array of wrappers, and TransferLocalRef
			// lets the array's local reference be released.
			return (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec));
		}

		/// <summary>
		/// The member table shared by every static field read and static method call above. As a
		/// static readonly initializer, it runs before any static member of the type is used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/InstructionCodec", typeof (InstructionCodec));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/InstructionCodec", DoNotGenerateAcw=true)]
	internal class InstructionCodecInvoker : InstructionCodec {

		/// <summary>
		/// Wraps a Java InstructionCodec constant whose decode and encode exist only in Java. The
		/// two overrides below forward each managed call there.
		/// </summary>
		public InstructionCodecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's own member table, so instance method ids are resolved for this wrapper
		/// type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Matches the runtime type of invoker instances, so the base machinery does not treat them
		/// as managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/method[@name='decode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.io.instructions.CodeInput']]"
		[Register ("decode", "(ILcom/google/dexmaker/dx/io/instructions/CodeInput;)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;", "GetDecode_ILcom_google_dexmaker_dx_io_instructions_CodeInput_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction Decode (int p0, global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeInput p1)
		{
			// Key naming the Java decode method and its JNI signature, used to find the method id.
			const string __id = "decode.(ILcom/google/dexmaker/dx/io/instructions/CodeInput;)Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;";
			// Two stack slots in Java parameter order: the int, then the CodeInput reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null input becomes a Java null. A non-null input must be a Java.Lang.Object, or
			// the cast throws InvalidCastException.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes decode virtually on the Java object, so the body of the concrete enum
			// constant runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned DecodedInstruction and takes its local reference. A Java null
			// becomes a managed null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/class[@name='InstructionCodec']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.io.instructions.DecodedInstruction'] and parameter[2][@type='com.google.dexmaker.dx.io.instructions.CodeOutput']]"
		[Register ("encode", "(Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;Lcom/google/dexmaker/dx/io/instructions/CodeOutput;)V", "GetEncode_Lcom_google_dexmaker_dx_io_instructions_DecodedInstruction_Lcom_google_dexmaker_dx_io_instructions_CodeOutput_Handler")]
		public override unsafe void Encode (global::Com.Google.Dexmaker.DX.IO.Instructions.DecodedInstruction p0, global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutput p1)
		{
			// Key for the Java encode method with a void return in its signature.
			const string __id = "encode.(Lcom/google/dexmaker/dx/io/instructions/DecodedInstruction;Lcom/google/dexmaker/dx/io/instructions/CodeOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both arguments become Java references, and null is passed as a Java null. Each must
			// derive from Java.Lang.Object or the cast throws.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// A void virtual call into Java. Results reach the caller only through what Java
			// writes to the output object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The invoker's table is keyed by the same Java class name but bound to the invoker type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/io/instructions/InstructionCodec", typeof (InstructionCodecInvoker));
	}
}

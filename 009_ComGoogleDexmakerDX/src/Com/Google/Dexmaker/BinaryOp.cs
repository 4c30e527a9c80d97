/*
 * Exposes a Java enum to managed code: each static property reads one enum constant from the Java
 * class's static fields and wraps it, while ValueOf and Values call the enum's own static Java
 * methods. Every member resolves its field or method by name through the shared _members table,
 * which binds the Java class name to this managed type. BinaryOp is abstract, so the runtime wraps
 * Java instances that need a concrete managed type in BinaryOpInvoker, which names the same Java
 * class but keeps its own member table.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Google.Dexmaker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']"
	[global::Android.Runtime.Register ("com/google/dexmaker/BinaryOp", DoNotGenerateAcw=true)]
	public abstract class BinaryOp : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='ADD']"
		[Register ("ADD")]
		public static BinaryOp Add {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// signature. TransferLocalRef hands the local reference from the field read to the
				// wrapper, which releases it, so nothing here needs deleting. Every access reads
				// the Java field again, because nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("ADD.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='AND']"
		[Register ("AND")]
		public static BinaryOp And {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("AND.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='DIVIDE']"
		[Register ("DIVIDE")]
		public static BinaryOp Divide {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("DIVIDE.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='MULTIPLY']"
		[Register ("MULTIPLY")]
		public static BinaryOp Multiply {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("MULTIPLY.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='OR']"
		[Register ("OR")]
		public static BinaryOp Or {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("OR.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='REMAINDER']"
		[Register ("REMAINDER")]
		public static BinaryOp Remainder {
			get {
				// Same pattern as Add; only the key string changes, and it must match the Java
				// field name exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("REMAINDER.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='SHIFT_LEFT']"
		[Register ("SHIFT_LEFT")]
		public static BinaryOp ShiftLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("SHIFT_LEFT.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='SHIFT_RIGHT']"
		[Register ("SHIFT_RIGHT")]
		public static BinaryOp ShiftRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("SHIFT_RIGHT.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='SUBTRACT']"
		[Register ("SUBTRACT")]
		public static BinaryOp Subtract {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("SUBTRACT.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='UNSIGNED_SHIFT_RIGHT']"
		[Register ("UNSIGNED_SHIFT_RIGHT")]
		public static BinaryOp UnsignedShiftRight {
			get {
				// The key uses the Java field name UNSIGNED_SHIFT_RIGHT; the managed property name
				// comes only from the Register mapping above.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("UNSIGNED_SHIFT_RIGHT.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/field[@name='XOR']"
		[Register ("XOR")]
		public static BinaryOp Xor {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (_members.StaticFields.GetObjectValue ("XOR.Lcom/google/dexmaker/BinaryOp;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class object that _members resolved, for code that needs
				// the class reference itself rather than an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the new
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected BinaryOp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/BinaryOp;", "")]
		public static unsafe global::Com.Google.Dexmaker.BinaryOp ValueOf (string name)
		{
			// The method key is the Java name plus its JNI signature: one String argument and a
			// BinaryOp result.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/BinaryOp;";
			// Makes a Java string local reference from the managed name; the finally block deletes
			// it whether the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, so the call needs no heap allocation for its
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches constant names exactly: "ADD" yields the same constant as
				// Add, while "Add" or an unknown name makes the Java side throw, and that
				// exception reaches the managed caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.BinaryOp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/BinaryOp;", "")]
		public static unsafe global::Com.Google.Dexmaker.BinaryOp[] Values ()
		{
			const string __id = "values.()[Lcom/google/dexmaker/BinaryOp;";
			try {
				// values() returns the Java constants in declaration order; GetArray takes over
				// the returned local reference and copies each element into a new managed BinaryOp
				// array, so every call builds a fresh array.
				return (BinaryOp[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (BinaryOp));
			} finally {
			}
		}

		/// <summary>
		/// Member table used by every static lookup above; it ties the Java class name to BinaryOp
		/// and must exist before any member runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/BinaryOp", typeof (BinaryOp));

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='BinaryOp']"
	[global::Android.Runtime.Register ("com/google/dexmaker/BinaryOp", DoNotGenerateAcw=true)]
	internal class BinaryOpInvoker : BinaryOp {
		/// <summary>
		/// Called by the runtime for a Java BinaryOp that needs a concrete managed wrapper, since
		/// the abstract BinaryOp cannot be created directly.
		/// </summary>
		public BinaryOpInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A second table for the same Java class with BinaryOpInvoker as its managed type;
		/// ThresholdClass is inherited from BinaryOp.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/BinaryOp", typeof (BinaryOpInvoker));

	}
}

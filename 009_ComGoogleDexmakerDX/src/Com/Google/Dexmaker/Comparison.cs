/*
 * Exposes the Java enum com.google.dexmaker.Comparison to managed code. Each static property reads
 * one Java enum constant through JNI and wraps the returned reference, and ValueOf and Values call
 * the enum's own static lookup methods. Every member goes through the shared static _members,
 * which binds the Java class name to this managed type. Comparison is abstract, so
 * ComparisonInvoker is the concrete type that can actually hold a Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']"
	[global::Android.Runtime.Register ("com/google/dexmaker/Comparison", DoNotGenerateAcw=true)]
	public abstract partial class Comparison : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/field[@name='EQ']"
		[Register ("EQ")]
		public static Com.Google.Dexmaker.Comparison Eq {
			get {
				// The key is the Java field name followed by its JNI type signature. The local
				// reference that comes back is handed to the wrapper with TransferLocalRef, so the
				// caller never releases it. Each read goes back to Java, so nothing is cached on
				// the managed side.
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (_members.StaticFields.GetObjectValue ("EQ.Lcom/google/dexmaker/Comparison;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/field[@name='GE']"
		[Register ("GE")]
		public static Com.Google.Dexmaker.Comparison Ge {
			get {
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (_members.StaticFields.GetObjectValue ("GE.Lcom/google/dexmaker/Comparison;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/field[@name='GT']"
		[Register ("GT")]
		public static Com.Google.Dexmaker.Comparison Gt {
			get {
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (_members.StaticFields.GetObjectValue ("GT.Lcom/google/dexmaker/Comparison;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/field[@name='LE']"
		[Register ("LE")]
		public static Com.Google.Dexmaker.Comparison Le {
			get {
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (_members.StaticFields.GetObjectValue ("LE.Lcom/google/dexmaker/Comparison;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/field[@name='LT']"
		[Register ("LT")]
		public static Com.Google.Dexmaker.Comparison Lt {
			get {
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (_members.StaticFields.GetObjectValue ("LT.Lcom/google/dexmaker/Comparison;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/field[@name='NE']"
		[Register ("NE")]
		public static Com.Google.Dexmaker.Comparison Ne {
			get {
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (_members.StaticFields.GetObjectValue ("NE.Lcom/google/dexmaker/Comparison;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members binding rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected Comparison (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/Comparison;", "")]
		public static unsafe Com.Google.Dexmaker.Comparison ValueOf (string name)
		{
			// The managed name becomes a JNI local string reference before the try, so the finally
			// block can always delete it, even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// valueOf takes exactly one argument, so a one-slot stack buffer is enough. It is
				// freed when the method returns, which means no heap allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/Comparison;", __args);
				// Java's valueOf matches the constant by name, so ValueOf("GT") yields the same
				// Java constant that Gt reads.
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.Comparison> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/enum[@name='Comparison']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/Comparison;", "")]
		public static unsafe Com.Google.Dexmaker.Comparison[] Values ()
		{
			// values takes no arguments, so null is passed as the argument buffer. The returned
			// Java array is converted into a new managed Comparison array, and its local reference
			// is taken over by GetArray.
			return (Com.Google.Dexmaker.Comparison[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/dexmaker/Comparison;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Google.Dexmaker.Comparison));
		}

		/// <summary>
		/// Shared JNI binding for every static and instance member above, keyed by the Java class
		/// name "com/google/dexmaker/Comparison".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/Comparison", typeof (Comparison));
	}
}

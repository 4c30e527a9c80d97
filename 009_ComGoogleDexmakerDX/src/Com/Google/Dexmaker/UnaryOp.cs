/*
 * Maps the Java enum UnaryOp to an abstract managed class. Its constants are read as static
 * properties, and ValueOf and Values call the Java enum's static methods. Because UnaryOp is
 * abstract, UnaryOpInvoker is the concrete type the runtime can create when it wraps a Java
 * UnaryOp reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker {

	[global::Android.Runtime.Register ("com/google/dexmaker/UnaryOp", DoNotGenerateAcw=true)]
	public abstract class UnaryOp : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='UnaryOp']/field[@name='NEGATE']"
		[Register ("NEGATE")]
		public static global::Com.Google.Dexmaker.UnaryOp Negate {
			// Each read fetches the enum constant through JNI again; the local reference is handed
			// to the peer.
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.UnaryOp> (_members.StaticFields.GetObjectValue ("NEGATE.Lcom/google/dexmaker/UnaryOp;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker']/class[@name='UnaryOp']/field[@name='NOT']"
		[Register ("NOT")]
		public static global::Com.Google.Dexmaker.UnaryOp Not {
			get { return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.UnaryOp> (_members.StaticFields.GetObjectValue ("NOT.Lcom/google/dexmaker/UnaryOp;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/UnaryOp", typeof (UnaryOp));
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Protected, so only subclasses such as UnaryOpInvoker can wrap a Java reference.
		/// </summary>
		protected UnaryOp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='UnaryOp']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/UnaryOp;", "")]
		unsafe public static global::Com.Google.Dexmaker.UnaryOp ValueOf (string name)
		{
			// Java's enum valueOf throws IllegalArgumentException for a name that matches no
			// constant. That error reaches managed code as a Java exception, after the finally has
			// still freed native_name.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/UnaryOp;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.UnaryOp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='UnaryOp']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/UnaryOp;", "")]
		unsafe public static global::Com.Google.Dexmaker.UnaryOp[] Values ()
		{
			// GetArray turns the returned Java UnaryOp[] into a managed array of wrappers and
			// frees the local reference. The cast is needed because GetArray returns a general
			// Array.
			return (global::Com.Google.Dexmaker.UnaryOp[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/dexmaker/UnaryOp;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.UnaryOp));
		}

	}

	/// <summary>
	/// This is registered under the same Java class as UnaryOp, so wrappers for that Java type can
	/// be made through this concrete class.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/UnaryOp", DoNotGenerateAcw=true)]
	internal class UnaryOpInvoker : global::Com.Google.Dexmaker.UnaryOp {

		public UnaryOpInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// new hides the base table with a plain JniPeerMembers keyed to the invoker type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/UnaryOp", typeof (UnaryOpInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden here; ThresholdClass comes from UnaryOp.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

/*
 * Exposes a Java enum to managed code: six static properties read the Java enum constants by field
 * name, and ValueOf and Values call the enum's static lookup methods. All field and method lookups
 * go through the one shared _members table, which resolves each id string (a Java name joined to
 * its JNI signature) against the Java class. No Java object is created here; each Disposition
 * wrapper only stands for an object returned by one of those fields or methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	partial class LocalList {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalList$Disposition", DoNotGenerateAcw=true)]
		public sealed partial class Disposition : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/field[@name='END_CLOBBERED_BY_NEXT']"
			[Register ("END_CLOBBERED_BY_NEXT")]
			public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? EndClobberedByNext {
				get {
					// The id joins the Java field name and its JNI type signature with a dot; both
					// halves must match the Java class exactly or the field cannot be resolved.
					const string __id = "END_CLOBBERED_BY_NEXT.Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";

					// The field is read from Java on every access and nothing is cached on the
					// managed side, so each call costs a JNI round trip.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference from the read over to the
					// wrapper, which releases it, so repeated reads do not pile up local
					// references; a null field gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/field[@name='END_CLOBBERED_BY_PREV']"
			[Register ("END_CLOBBERED_BY_PREV")]
			public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? EndClobberedByPrev {
				get {
					const string __id = "END_CLOBBERED_BY_PREV.Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/field[@name='END_MOVED']"
			[Register ("END_MOVED")]
			public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? EndMoved {
				get {
					const string __id = "END_MOVED.Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/field[@name='END_REPLACED']"
			[Register ("END_REPLACED")]
			public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? EndReplaced {
				get {
					const string __id = "END_REPLACED.Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/field[@name='END_SIMPLY']"
			[Register ("END_SIMPLY")]
			public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? EndSimply {
				get {
					const string __id = "END_SIMPLY.Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/field[@name='START']"
			[Register ("START")]
			public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? Start {
				get {
					const string __id = "START.Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this wrapper to the Java class by its JNI name; new hides the base class's
			/// table so field and method ids here resolve against this enum class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalList$Disposition", typeof (Disposition));

			internal static new IntPtr class_ref {
				// Returns the JNI class handle held by the peer type in _members; it is shared, so
				// callers should not delete it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares an instance's actual type against this class and ThresholdType
			/// to decide how calls through _members are dispatched.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference with the given ownership, as GetObject does for the
			/// values returned above; it creates no Java object.
			/// </summary>
			internal Disposition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;", "")]
			public static unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";
				// NewString creates a Java string local reference that the finally block frees
				// whether valueOf returns or throws.
				var native_name = JNIEnv.NewString (name);
				try {
					// The single argument slot lives on the stack, so it needs no cleanup and is
					// only valid for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf throws for a name that matches no constant; that
					// exception reaches the caller after the finally has freed the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The ! only silences the nullable warning; it does not check that Java
					// returned a value.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Disposition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;", "")]
			public static unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition[] Values ()
			{
				const string __id = "values.()[Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a new managed array of Disposition
					// wrappers and, with TransferLocalRef, releases the array reference; Java's
					// values() hands back a fresh array on each call, so callers may change the
					// result freely.
					return (global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition));
				} finally {
				}
			}
		}
	}
}

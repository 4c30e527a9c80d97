/*
 * Wraps a Java enum exposing two constants, Horizontal and Vertical, whose handles MirrorImage in
 * AlvoLiaImageUtil takes as its orientation argument. Values come only from the static properties,
 * ValueOf or Values, because the sole constructor is internal. Each of these calls Java through
 * the shared _members table and wraps the returned handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Imageutil {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaMirrorOrient']"
	[global::Android.Runtime.Register ("com/alvolia/imageutil/AlvoLiaMirrorOrient", DoNotGenerateAcw=true)]
	public sealed class AlvoLiaMirrorOrient : global::Java.Lang.Enum {
		/// <summary>
		/// Raw JNI handle of the Java enum class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they name the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the exact JNI class name, which must match the Java enum for any lookup here to
		/// succeed.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alvolia/imageutil/AlvoLiaMirrorOrient", typeof (AlvoLiaMirrorOrient));

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says who owns it.
		/// </summary>
		internal AlvoLiaMirrorOrient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaMirrorOrient']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alvolia/imageutil/AlvoLiaMirrorOrient;", "")]
		public static unsafe global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/alvolia/imageutil/AlvoLiaMirrorOrient;";
			// A null name becomes a zero handle. The name must match a Java constant exactly, so
			// "HORIZONTAL" works but "Horizontal" does not; Java's enum valueOf throws
			// IllegalArgumentException for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string even if the call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaMirrorOrient']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/alvolia/imageutil/AlvoLiaMirrorOrient;", "")]
		public static unsafe global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient[] Values ()
		{
			const string __id = "values.()[Lcom/alvolia/imageutil/AlvoLiaMirrorOrient;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Gives a new managed array in declaration order on every call and releases the
				// Java array's local reference.
				return (global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaMirrorOrient']/field[@name='HORIZONTAL']"
		[Register ("HORIZONTAL")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient Horizontal {
			get {
				const string __id = "HORIZONTAL.Lcom/alvolia/imageutil/AlvoLiaMirrorOrient;";
				// Reads the Java static field on each access; callers can keep the result rather
				// than read it repeatedly.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaMirrorOrient']/field[@name='VERTICAL']"
		[Register ("VERTICAL")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient Vertical {
			get {
				const string __id = "VERTICAL.Lcom/alvolia/imageutil/AlvoLiaMirrorOrient;";
				// Same per-access field read as Horizontal.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

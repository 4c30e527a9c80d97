/*
 * Wraps a Java enum of pixel layouts so managed code can pass its constants to AlvoLiaImageUtil.
 * Every member reaches Java through the shared _members table. The static properties read the
 * enum's static fields, and ValueOf and Values call its static methods. Each result handle is
 * wrapped by GetObject or GetArray, which take over the returned local reference. No other managed
 * state is kept, so each property read crosses into Java again. Instances only come from these
 * members, because the sole constructor is internal and adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Imageutil {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']"
	[global::Android.Runtime.Register ("com/alvolia/imageutil/AlvoLiaImageFormat", DoNotGenerateAcw=true)]
	public sealed class AlvoLiaImageFormat : global::Java.Lang.Enum {
		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members. It is internal, so only
		/// this assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table it uses to look up this class's fields
		/// and methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds. Both come from _members, so the two cannot name different classes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the JNI class name, which must match the Java class exactly. Method and field
		/// ids are then resolved by the "name.signature" strings used below. The new modifier hides
		/// the base table so lookups go to this class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alvolia/imageutil/AlvoLiaImageFormat", typeof (AlvoLiaImageFormat));

		/// <summary>
		/// The runtime uses this to wrap a Java reference it already holds. transfer says whether
		/// the wrapper takes over that reference or leaves it to the caller.
		/// </summary>
		internal AlvoLiaImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/alvolia/imageutil/AlvoLiaImageFormat;", "")]
		public static unsafe global::Com.Alvolia.Imageutil.AlvoLiaImageFormat ValueOf (int formatValue)
		{
			// The id joins the Java method name and its JNI signature: (I) is one int argument,
			// and the text after ) is the return type. A mismatch with the Java class is only
			// detected when the call is made.
			const string __id = "valueOf.(I)Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
			try {
				// The argument block lives on the stack of this method, which stays alive until
				// the Java call has returned.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (formatValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the wrapper take over the returned local reference, and a
				// zero handle comes back as null. What Java returns for an int that matches no
				// constant is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/alvolia/imageutil/AlvoLiaImageFormat;", "")]
		public static unsafe global::Com.Alvolia.Imageutil.AlvoLiaImageFormat ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
			// Copies the name into a new Java string; a null name becomes a zero handle. Names
			// must match the Java constant names exactly, so "NV21" finds Nv21 but "Nv21" does
			// not, and Java's enum valueOf throws IllegalArgumentException for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so the local reference made for the name is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/alvolia/imageutil/AlvoLiaImageFormat;", "")]
		public static unsafe global::Com.Alvolia.Imageutil.AlvoLiaImageFormat[] Values ()
		{
			const string __id = "values.()[Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers, in the
				// enum's declaration order, and releases the array's local reference.
				return (global::Com.Alvolia.Imageutil.AlvoLiaImageFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alvolia.Imageutil.AlvoLiaImageFormat));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='BGR24']"
		[Register ("BGR24")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat Bgr24 {
			get {
				// A field id is the field name, a dot, then the field's JNI type, here the enum
				// class itself.
				const string __id = "BGR24.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				// The static field is read again on every access, so code that uses a constant in
				// a tight loop can keep the returned value.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='GRAY']"
		[Register ("GRAY")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat Gray {
			get {
				const string __id = "GRAY.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='I420']"
		[Register ("I420")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat I420 {
			get {
				const string __id = "I420.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='NV12']"
		[Register ("NV12")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat Nv12 {
			get {
				const string __id = "NV12.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='NV21']"
		[Register ("NV21")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat Nv21 {
			get {
				const string __id = "NV21.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='YUYV']"
		[Register ("YUYV")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat Yuyv {
			get {
				const string __id = "YUYV.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageFormat']/field[@name='YV12']"
		[Register ("YV12")]
		public static global::Com.Alvolia.Imageutil.AlvoLiaImageFormat Yv12 {
			get {
				// Same read as the other constants; only the field name in the id differs.
				const string __id = "YV12.Lcom/alvolia/imageutil/AlvoLiaImageFormat;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alvolia.Imageutil.AlvoLiaImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

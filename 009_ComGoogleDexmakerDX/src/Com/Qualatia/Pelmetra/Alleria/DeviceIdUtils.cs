/*
 * Exposes a Java utility class to .NET as a thin wrapper in which every member forwards through
 * the shared _members table to a Java method named by its JNI signature. The static methods pass
 * an Android Context as a raw handle and copy the Java string result into a managed string. The
 * five-argument overload also creates Java strings for its text arguments and frees them in a
 * finally block whether or not the call throws. The parameterless constructor creates a Java
 * object only when no handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Qualatia.Pelmetra.Alleria {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='DeviceIdUtils']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/DeviceIdUtils", DoNotGenerateAcw=true)]
	public class DeviceIdUtils : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One peer-member table per class, shared by the constructor and every static call; it
		/// resolves the Java class from this JNI name and serves method lookups keyed by the
		/// "name.signature" strings used below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/qualatia/pelmetra/alleria/DeviceIdUtils", typeof (DeviceIdUtils));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected DeviceIdUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceIdUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so creating another here would give this managed
			// instance a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than the literal class lets a subclass get its own Java type
				// allocated.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes ownership of the new local reference before the Java
				// constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor on the object allocated above; skipping it would
				// leave the Java object unconstructed.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("createUDID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? CreateUDID (global::Android.Content.Context? context)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context becomes a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createUDID.(Landroid/content/Context;)Ljava/lang/String;", __args);
			// TransferLocalRef makes GetString release the returned local reference after copying
			// it, and a zero result handle comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getUDID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetUDID (global::Android.Content.Context? mContext)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
			// The lookup key must match the Register signature exactly, or the five-argument Java
			// overload, or none at all, would be resolved.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getUDID.(Landroid/content/Context;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getUDID", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetUDID (global::Android.Content.Context? context, string? model, string? brand, string? serial, string? androidId)
		{
			// Each NewString creates a Java local reference, which the finally block below must
			// free; repeated calls would otherwise pile up local references.
			IntPtr native_model = global::Android.Runtime.JNIEnv.NewString (model);
			IntPtr native_brand = global::Android.Runtime.JNIEnv.NewString (brand);
			IntPtr native_serial = global::Android.Runtime.JNIEnv.NewString (serial);
			IntPtr native_androidId = global::Android.Runtime.JNIEnv.NewString (androidId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_model);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_brand);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_serial);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_androidId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUDID.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result string has been copied, so freeing the argument strings
				// cannot affect the returned value.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_model);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brand);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serial);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_androidId);
			}
		}
	}
}

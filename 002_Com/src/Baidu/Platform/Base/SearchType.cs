/*
 * Exposes a Java enum to managed code as a sealed wrapper over java.lang.Enum. Each static
 * property fetches one constant by reading a static field of the Java class through JNI and
 * returning the managed peer for it, so every read goes back to Java rather than caching a value.
 * ValueOf and Values call the enum's static valueOf and values methods. All JNI lookups go through
 * one shared _members table keyed by "name.signature" strings, and these keys must match the Java
 * class exactly or the lookup fails at run time.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Baidu.Platform.Base {
	/// <summary>
	/// Binds this type to the Java class named here; DoNotGenerateAcw means no Java-side class is
	/// produced for it, which fits a sealed wrapper that only mirrors an existing Java enum.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/platform/base/SearchType", DoNotGenerateAcw=true)]
	public sealed class SearchType : global::Java.Lang.Enum {

		/// <summary>
		/// Shared JNI member cache for the Java class, built once when the type is initialized;
		/// every field and method access below passes it a key of the form "name.signature".
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/base/SearchType", typeof (SearchType));

		[global::Android.Runtime.Register ("a")]
		public static Com.Baidu.Platform.Base.SearchType A {
			get {
				// Reads the static field "a" of this enum type and wraps the returned local
				// reference; TransferLocalRef hands that reference to GetObject, which releases
				// it, so nothing here needs deleting. The properties that follow repeat this
				// pattern, each with its own field name in both the attribute and the key.
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("a.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("b")]
		public static Com.Baidu.Platform.Base.SearchType B {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("b.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public static Com.Baidu.Platform.Base.SearchType C {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("c.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public static Com.Baidu.Platform.Base.SearchType D {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("d.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("e")]
		public static Com.Baidu.Platform.Base.SearchType E {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("e.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("f")]
		public static Com.Baidu.Platform.Base.SearchType F {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("f.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("g")]
		public static Com.Baidu.Platform.Base.SearchType G {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("g.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("h")]
		public static Com.Baidu.Platform.Base.SearchType H {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("h.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("i")]
		public static Com.Baidu.Platform.Base.SearchType I {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("i.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("j")]
		public static Com.Baidu.Platform.Base.SearchType J {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("j.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("k")]
		public static Com.Baidu.Platform.Base.SearchType K {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("k.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("l")]
		public static Com.Baidu.Platform.Base.SearchType L {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("l.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m")]
		public static Com.Baidu.Platform.Base.SearchType M {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("m.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("n")]
		public static Com.Baidu.Platform.Base.SearchType N {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("n.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("o")]
		public static Com.Baidu.Platform.Base.SearchType O {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("o.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("p")]
		public static Com.Baidu.Platform.Base.SearchType P {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("p.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("q")]
		public static Com.Baidu.Platform.Base.SearchType Q {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("q.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("r")]
		public static Com.Baidu.Platform.Base.SearchType R {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("r.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("s")]
		public static Com.Baidu.Platform.Base.SearchType S {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("s.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("t")]
		public static Com.Baidu.Platform.Base.SearchType T {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("t.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("u")]
		public static Com.Baidu.Platform.Base.SearchType U {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("u.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("v")]
		public static Com.Baidu.Platform.Base.SearchType V {
			get {
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (_members.StaticFields.GetObjectValue ("v.Lcom/baidu/platform/base/SearchType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle taken from the shared member cache; the cache owns it, so callers
		/// must not delete it.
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
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// stands for, which the runtime compares against an instance's actual type when it chooses
		/// how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java enum instance, with transfer saying whether the
		/// wrapper takes over the reference; being internal, it leaves the static properties,
		/// ValueOf and Values as the only ways managed code obtains instances.
		/// </summary>
		internal SearchType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/platform/base/SearchType;", "")]
		public static unsafe Com.Baidu.Platform.Base.SearchType ValueOf (string p0)
		{
			// Creates a Java string local reference from the name; the finally block deletes it
			// whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack slot holds the string handle for the one-parameter valueOf call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java enum constant's static field has the same name as the constant, so
				// ValueOf("a") returns the constant that property A reads, while ValueOf("A")
				// matches nothing because the comparison is case-sensitive. A name with no match
				// makes the Java side throw IllegalArgumentException, which surfaces as a managed
				// exception after the finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/platform/base/SearchType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Base.SearchType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/baidu/platform/base/SearchType;", "")]
		public static unsafe Com.Baidu.Platform.Base.SearchType[] Values ()
		{
			// values() returns the constants in declaration order; the Java array is copied into a
			// new managed array of wrappers and its local reference is released through
			// TransferLocalRef, so changes to the returned array do not reach Java.
			return (Com.Baidu.Platform.Base.SearchType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/baidu/platform/base/SearchType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Baidu.Platform.Base.SearchType));
		}
	}
}

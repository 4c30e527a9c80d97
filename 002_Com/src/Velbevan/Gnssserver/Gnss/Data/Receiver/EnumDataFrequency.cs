/*
 * Exposes a Java enum class to managed code as a sealed wrapper whose members each forward to Java
 * through JNI. Each constant property reads a static field of the Java class, caching only the
 * field ID, and wraps the reference it gets back. Value, ValueOf and Values call the Java
 * getValue, valueOf and values methods. Every member reaches the Java class through the single
 * _members field declared last. C# static initialization sets that field before any member can use
 * it. The managed type keeps no enum state of its own, and each result comes fresh from the Java
 * runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	/// <java-name>com/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency</java-name>
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency", DoNotGenerateAcw=true)]
	public sealed partial class EnumDataFrequency : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for DATA_FREQUENCY_10HZ, where IntPtr.Zero means not yet looked up.
		/// Each constant below has its own such field, so each one pays for a single lookup on its
		/// first read.
		/// </summary>
		static IntPtr DATA_FREQUENCY_10HZ_jfieldId;

		[Register ("DATA_FREQUENCY_10HZ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency10hz {
			get {
				// The lookup by name and type signature runs only while the cached ID is zero. A
				// JNI field ID stays valid while the class is loaded, so later reads reuse it.
				// Renaming the Java field or changing its type means changing both strings on the
				// next line.
				if (DATA_FREQUENCY_10HZ_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_10HZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_10HZ", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				// Reads the static field on every call, because only the ID is cached.
				// GetStaticObjectField returns a local reference, and TransferLocalRef passes its
				// ownership to GetObject, which wraps it as an EnumDataFrequency, so no
				// DeleteLocalRef is needed here.
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_10HZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_10M_jfieldId;

		[Register ("DATA_FREQUENCY_10M")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency10m {
			get {
				// Same pattern as DataFrequency10hz, with its own cached ID. The name passed to
				// GetStaticFieldID decides which Java field is read, whatever the property is
				// called.
				if (DATA_FREQUENCY_10M_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_10M_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_10M", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_10M_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_10S_jfieldId;

		[Register ("DATA_FREQUENCY_10S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency10s {
			get {
				if (DATA_FREQUENCY_10S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_10S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_10S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_10S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_15S_jfieldId;

		[Register ("DATA_FREQUENCY_15S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency15s {
			get {
				if (DATA_FREQUENCY_15S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_15S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_15S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_15S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_1HZ_jfieldId;

		[Register ("DATA_FREQUENCY_1HZ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency1hz {
			get {
				if (DATA_FREQUENCY_1HZ_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_1HZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_1HZ", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_1HZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_1M_jfieldId;

		[Register ("DATA_FREQUENCY_1M")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency1m {
			get {
				if (DATA_FREQUENCY_1M_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_1M_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_1M", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_1M_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_20HZ_jfieldId;

		[Register ("DATA_FREQUENCY_20HZ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency20hz {
			get {
				if (DATA_FREQUENCY_20HZ_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_20HZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_20HZ", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_20HZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_20S_jfieldId;

		[Register ("DATA_FREQUENCY_20S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency20s {
			get {
				if (DATA_FREQUENCY_20S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_20S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_20S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_20S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_25S_jfieldId;

		[Register ("DATA_FREQUENCY_25S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency25s {
			get {
				if (DATA_FREQUENCY_25S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_25S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_25S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_25S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_2HZ_jfieldId;

		[Register ("DATA_FREQUENCY_2HZ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency2hz {
			get {
				if (DATA_FREQUENCY_2HZ_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_2HZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_2HZ", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_2HZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_2S_jfieldId;

		[Register ("DATA_FREQUENCY_2S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency2s {
			get {
				if (DATA_FREQUENCY_2S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_2S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_2S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_2S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_30S_jfieldId;

		[Register ("DATA_FREQUENCY_30S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency30s {
			get {
				if (DATA_FREQUENCY_30S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_30S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_30S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_30S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_50HZ_jfieldId;

		[Register ("DATA_FREQUENCY_50HZ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency50hz {
			get {
				if (DATA_FREQUENCY_50HZ_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_50HZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_50HZ", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_50HZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_5HZ_jfieldId;

		[Register ("DATA_FREQUENCY_5HZ")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency5hz {
			get {
				if (DATA_FREQUENCY_5HZ_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_5HZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_5HZ", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_5HZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_5M_jfieldId;

		[Register ("DATA_FREQUENCY_5M")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency5m {
			get {
				if (DATA_FREQUENCY_5M_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_5M_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_5M", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_5M_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_5S_jfieldId;

		[Register ("DATA_FREQUENCY_5S")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequency5s {
			get {
				if (DATA_FREQUENCY_5S_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_5S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_5S", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_5S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties are ordered by Java name (10HZ, 10M, … AUTO, OFF, ONCE). That order has
		/// no effect on Values(), which follows the Java enum's declaration order.
		/// </summary>
		static IntPtr DATA_FREQUENCY_AUTO_jfieldId;

		[Register ("DATA_FREQUENCY_AUTO")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequencyAuto {
			get {
				if (DATA_FREQUENCY_AUTO_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_AUTO", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_AUTO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_OFF_jfieldId;

		[Register ("DATA_FREQUENCY_OFF")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequencyOff {
			get {
				if (DATA_FREQUENCY_OFF_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_OFF", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DATA_FREQUENCY_ONCE_jfieldId;

		[Register ("DATA_FREQUENCY_ONCE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency DataFrequencyOnce {
			get {
				if (DATA_FREQUENCY_ONCE_jfieldId == IntPtr.Zero)
					DATA_FREQUENCY_ONCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_FREQUENCY_ONCE", "Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;");
				return GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (JNIEnv.GetStaticObjectField (class_ref, DATA_FREQUENCY_ONCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle used by every field lookup and read above, taken from _members on each
		/// access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the shared _members, so instance calls such as Value use
		/// the same class metadata as the static members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report the peer type held by _members to the base
		/// class: the Java class handle and the managed EnumDataFrequency type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over the
		/// handle. Because the constructor is internal, code outside this assembly cannot create
		/// instances; GetObject and GetArray use it to wrap returned references.
		/// </summary>
		internal EnumDataFrequency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read makes one JNI call to Java getValue() on this constant and returns its int.
		/// Nothing is cached on the managed side, and the Java enum alone decides which int each
		/// constant has.
		/// </summary>
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// The key "getValue.()I" joins the Java method name and its JNI signature with a
				// dot, and the null argument pointer matches a method with no parameters.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Hands p0 to the Java static valueOf(int), the reverse of Value, and wraps the returned
		/// reference.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency ValueOf (int p0)
		{
			// A single stack slot holds the one int argument. It is released when the method
			// returns, so the call allocates nothing on the managed heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java method decides which constant an int maps to and what an unmatched int
			// yields. GetObject takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Reaches Java's standard enum valueOf(String), which matches constant names exactly and
		/// is case-sensitive. For example, "DATA_FREQUENCY_1HZ" gives the same constant as
		/// DataFrequency1hz, while "data_frequency_1hz" makes Java throw IllegalArgumentException,
		/// which surfaces here as a managed exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency ValueOf (string p0)
		{
			// JNI arguments must be Java references, so p0 is first turned into a Java string held
			// as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the temporary string's local
				// reference is freed on both paths. Without it, repeated calls would keep filling
				// the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java values() method, which returns a new Java array holding every constant in
		/// the Java enum's declaration order.
		/// </summary>
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency[] Values ()
		{
			// JNIEnv.GetArray copies the Java array into a new managed EnumDataFrequency[] and
			// takes ownership of the array's local reference. Callers may change the returned
			// array without affecting Java or later calls.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDataFrequency));
		}

		/// <summary>
		/// Class metadata shared by all members. It binds the JNI class name to the managed type
		/// and resolves the name-and-signature keys above to method IDs. As a static readonly
		/// initializer, it is set before any static member of the type can read class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumDataFrequency", typeof (EnumDataFrequency));
	}
}

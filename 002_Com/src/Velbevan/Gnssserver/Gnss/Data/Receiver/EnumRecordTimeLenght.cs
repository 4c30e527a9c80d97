/*
 * Wraps a Java enum so C# code can read the nine constants exposed here, look one up by name, list
 * every constant the Java side holds, and ask any constant for its minute count. Every field read
 * and method call goes through the shared static _members table, which finds Java members by
 * name-and-signature strings. Nothing is cached on the managed side, so each property read or call
 * crosses into the JVM. Callers get instances only from the static members or the runtime, because
 * the handle constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght", DoNotGenerateAcw=true)]
	public sealed class EnumRecordTimeLenght : global::Java.Lang.Enum {

		/// <summary>
		/// Peer-member table keyed by the JNI class name. Every lookup below works only while this
		/// name matches the Java class exactly; otherwise field and method resolution fails at run
		/// time. It is static and readonly, so static members and all instances share one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght", typeof (EnumRecordTimeLenght));

		/// <summary>
		/// Each constant property reads the Java static field named in its Register attribute. The
		/// key has the form NAME.Ltype;, where the part after the dot is the field's JNI type.
		/// TransferLocalRef hands the returned local reference to the wrapper, so the caller has
		/// nothing to release.
		/// </summary>
		[Register ("TIME_12H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time12h {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_12H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_1DAY")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time1day {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_1DAY.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_1H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time1h {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_1H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_1WEEK")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time1week {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_1WEEK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_2DAY")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time2day {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_2DAY.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_2H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time2h {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_2H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_3H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time3h {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_3H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_6H")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght Time6h {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_6H.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIME_MANUAL")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght TimeManual {
			get { return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (_members.StaticFields.GetObjectValue ("TIME_MANUAL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table rather than looked up again.
		/// The table owns it, so callers must not delete it.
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
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for. Both come from _members, so they always name this
		/// enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference. The transfer
		/// argument says whether the wrapper takes over the given reference or leaves it alone.
		/// </summary>
		internal EnumRecordTimeLenght (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/method[@name='getMinute' and count(parameter)=0]"
		public unsafe int Minute {
			[Register ("getMinute", "()I", "GetGetMinuteHandler")]
			get {
				// The id joins the Java method name with its JNI signature: no arguments and an
				// int result. Renaming the Java method or changing its signature breaks this
				// lookup. The result is whatever the Java constant's getMinute returns, passed
				// back unchanged.
				const string __id = "getMinute.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght ValueOf (string p0)
		{
			// Copies the managed string into a new Java string local reference so it can go in as
			// the single JNI argument. The name must match a Java constant name exactly, for
			// example TIME_1H rather than Time1h.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the temporary string reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumRecordTimeLenght']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght[] Values ()
		{
			// Java returns an array of all constants. GetArray converts it into a managed array
			// typed to this class and takes over the array's local reference. The order comes from
			// the Java side and need not match the alphabetical order of the properties above.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumRecordTimeLenght;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumRecordTimeLenght));
		}
		
	}
}

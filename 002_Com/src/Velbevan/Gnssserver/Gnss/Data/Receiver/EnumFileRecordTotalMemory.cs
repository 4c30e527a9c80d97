/*
 * Exposes a Java enum with five constants, FILE_RECORD_TOTAL_MEMORY_16G, _32G, _4G, _64M and _8G,
 * to managed code through JNI. The static _members table is bound to the Java class name and
 * serves every member. The properties read the constants as static fields, ValueOf maps a constant
 * name to its instance, and Values returns every constant. Each result comes back as a JNI local
 * reference that GetObject or GetArray wraps and then takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']"
	[global::Android.Runtime.RegisterAttribute("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory", DoNotGenerateAcw=true)]
	public sealed partial class EnumFileRecordTotalMemory : global::Java.Lang.Enum
	{

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_TOTAL_MEMORY_16G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory16g {
			get {
				// Reads the static field anew on every access. The key is the field name, a dot
				// and the enum's JNI type descriptor, and both parts must match the Java class or
				// the read fails at runtime.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory>(_members.StaticFields.GetObjectValue("FILE_RECORD_TOTAL_MEMORY_16G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_TOTAL_MEMORY_32G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory32g {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory>(_members.StaticFields.GetObjectValue("FILE_RECORD_TOTAL_MEMORY_32G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties sort by name as strings, so FileRecordTotalMemory4g sits after 32g and
		/// 64m sits between 4g and 8g. This listing says nothing about ordinal order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_TOTAL_MEMORY_4G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory4g {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory>(_members.StaticFields.GetObjectValue("FILE_RECORD_TOTAL_MEMORY_4G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_TOTAL_MEMORY_64M")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory64m {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory>(_members.StaticFields.GetObjectValue("FILE_RECORD_TOTAL_MEMORY_64M.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("FILE_RECORD_TOTAL_MEMORY_8G")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory FileRecordTotalMemory8g {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory>(_members.StaticFields.GetObjectValue("FILE_RECORD_TOTAL_MEMORY_8G.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class resolved by _members. It hides the base Enum's class_ref so
		/// this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object code resolve members on this Java class rather than
		/// the base Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the base runtime the Java class and managed type
		/// this binding stands for; both read _members, so they stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer says whether the new
		/// peer owns that handle.
		/// </summary>
		internal EnumFileRecordTotalMemory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory ValueOf (string p0)
		{
			// Converts the name into a JNI local reference. The finally releases it whether
			// valueOf returns a constant or throws because no constant has that name, for example
			// when it is given "FILE_RECORD_TOTAL_MEMORY_4g" with a lowercase g.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", __args);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumFileRecordTotalMemory']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory[] Values ()
		{
			// Calls the parameterless values(), then GetArray copies the Java array into a managed
			// array and frees the array reference. Elements follow Java declaration order, not the
			// name order of the properties above, so do not index into the array by property
			// position.
			return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumFileRecordTotalMemory));
		}

		/// <summary>
		/// Static member table shared by all members here; every lookup key is resolved against
		/// this JNI class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumFileRecordTotalMemory", typeof (EnumFileRecordTotalMemory));
	}
}

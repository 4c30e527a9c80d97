using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex
{
	/// <summary>
	/// Constants related to the {@code .dex} file format.
	/// </summary>
	/// <java-name>com/google/dexmaker/dx/dex/DexFormat</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/DexFormat", DoNotGenerateAcw=true)]
	public sealed partial class DexFormat : global::Java.Lang.Object {
		/// <summary>
		/// valid API level number which targets the current VM
		/// </summary>
		[global::Android.Runtime.Register ("API_CURRENT")]
		public const int ApiCurrent = (int) 14;

		/// <summary>
		/// valid API level number which indicates no extended opcode support required
		/// </summary>
		[global::Android.Runtime.Register ("API_NO_EXTENDED_OPCODES")]
		public const int ApiNoExtendedOpcodes = (int) 13;

		/// <summary>
		/// name used in the Jar format for &lt;code&gt;dex&lt;/code&gt; files
		/// </summary>
		[global::Android.Runtime.Register ("DEX_IN_JAR_NAME")]
		public const string DexInJarName = (string) "classes.dex";

		/// <summary>
		/// dex file endian tag constant
		/// </summary>
		[global::Android.Runtime.Register ("ENDIAN_TAG")]
		public const int EndianTag = (int) 305419896;

		/// <summary>
		/// the start of the magic string, which is found at the beginning of
		/// all dex files
		/// </summary>
		[global::Android.Runtime.Register ("MAGIC_PREFIX")]
		public const string MagicPrefix = (string) "dex\n";

		/// <summary>
		/// the end of the magic string, which is found at the beginning of
		/// all dex files
		/// </summary>
		[global::Android.Runtime.Register ("MAGIC_SUFFIX")]
		public const string MagicSuffix = (string) "\0";

		/// <summary>
		/// the current dex file version number
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_CURRENT")]
		public const string VersionCurrent = (string) "036";

		/// <summary>
		/// dex file version used for API level 13
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_FOR_API_13")]
		public const string VersionForApi13 = (string) "035";

		/// <summary>
		/// Lookup table for the static Java methods below; the constants above are compiled into
		/// managed code and never read from Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/DexFormat", typeof (DexFormat));
		internal static new IntPtr class_ref {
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
		/// The class is sealed and has only this internal wrapping constructor, so callers use the
		/// constants and static methods only.
		/// </summary>
		internal DexFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex']/class[@name='DexFormat']/method[@name='apiToMagic' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("apiToMagic", "(I)Ljava/lang/String;", "")]
		public static unsafe string ApiToMagic (int targetApiLevel)
		{
			const string __id = "apiToMagic.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (targetApiLevel);
				// The magic string comes back as a Java string reference and is converted and
				// released in one step.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex']/class[@name='DexFormat']/method[@name='magicToApi' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("magicToApi", "([B)I", "")]
		public static unsafe int MagicToApi (byte[]? magic)
		{
			const string __id = "magicToApi.([B)I";
			// The managed byte array is copied into a new Java array; a null array gives a null
			// Java reference.
			IntPtr native_magic = JNIEnv.NewArray (magic);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_magic);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (magic != null) {
					// Copies the Java array back so any change Java made shows in the caller's
					// array, then frees the local reference. For a null input there is nothing to
					// copy or delete.
					JNIEnv.CopyArray (native_magic, magic);
					JNIEnv.DeleteLocalRef (native_magic);
				}
			}
		}
	}
}

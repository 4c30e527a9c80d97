/*
 * Exposes the Java enum nested in MixedItemSection as a managed wrapper class. Three static
 * properties read the enum constants INSTANCE, NONE and TYPE from Java static fields on every
 * access. ValueOf and Values call the enum's static Java methods. All lookups go through the
 * static _members table bound to the binary name MixedItemSection$SortType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	public sealed partial class MixedItemSection {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection.SortType']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/MixedItemSection$SortType", DoNotGenerateAcw=true)]
		public sealed class SortType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection.SortType']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType Instance {
				// Every read performs a fresh JNI static-field fetch, and nothing is cached here.
				// TransferLocalRef hands the returned local reference to the wrapper that
				// GetObject produces.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection.SortType']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType None {
				// Built the same way as Instance, but keyed by the NONE field name and signature.
				// The field string must match the Java declaration exactly.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType> (_members.StaticFields.GetObjectValue ("NONE.Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection.SortType']/field[@name='TYPE']"
			[Register ("TYPE")]
			public static global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType Type {
				// Named Type, this property shadows System.Type inside SortType. That is why
				// ThresholdType below spells out global::System.Type.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType> (_members.StaticFields.GetObjectValue ("TYPE.Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The JNI class handle for the nested enum, read from this class's own _members and
			/// not from the outer MixedItemSection's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns SortType's own table, so static fields and methods resolve against the
			/// nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class to the base peer machinery. It uses the same table
			/// entry as class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The fully qualified name is required here. A bare Type would bind to the
			/// SortType.Type property declared above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection.SortType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;";
				// The name is copied into a new Java string, and its local reference is freed in
				// finally. A name that matches no constant makes Java's enum valueOf throw, and
				// that exception surfaces through this call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static invoke: there is no instance, only the id and the one-element
					// argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// This method is declared to return Enum, so callers cast the result to SortType.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection.SortType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;", "")]
			public static unsafe global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType[] Values ()
			{
				const string __id = "values.()[Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;";
				// Calls the static values method with no arguments. JNIEnv.GetArray then converts
				// the returned Java array into a managed SortType[], using the element type given
				// so each entry is wrapped as SortType, and takes over the local reference.
				return (global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType));
			}

			/// <summary>
			/// The JNI name uses $ because a nested Java class's binary name joins the outer and
			/// inner names that way. A dot would not be found.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/MixedItemSection$SortType", typeof (global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType));
			/// <summary>
			/// Wraps an existing Java reference. Constants are obtained only through the
			/// properties, ValueOf or Values.
			/// </summary>
			internal SortType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex
{
	/// <summary>
	/// Constants giving the sizes of various file values.
	/// </summary>
	/// <java-name>com/google/dexmaker/dx/dex/SizeOf</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/SizeOf", DoNotGenerateAcw=true)]
	public sealed partial class SizeOf : global::Java.Lang.Object {
		/// <summary>
		/// Size of a dex class_def_item structure.
		/// </summary>
		[global::Android.Runtime.Register ("CLASS_DEF_ITEM")]
		public const int ClassDefItem = (int) 32;

		/// <summary>
		/// Size of the dex header item.
		/// </summary>
		[global::Android.Runtime.Register ("HEADER_ITEM")]
		public const int HeaderItem = (int) 112;

		/// <summary>
		/// Size of an entry in the map.
		/// </summary>
		[global::Android.Runtime.Register ("MAP_ITEM")]
		public const int MapItem = (int) 12;

		/// <summary>
		/// Size of a dex member_id_item structure.
		/// </summary>
		[global::Android.Runtime.Register ("MEMBER_ID_ITEM")]
		public const int MemberIdItem = (int) 8;

		/// <summary>
		/// Size of a dex proto_id_item structure.
		/// </summary>
		[global::Android.Runtime.Register ("PROTO_ID_ITEM")]
		public const int ProtoIdItem = (int) 12;

		/// <summary>
		/// Size of the optimized SHA-1 signature signature.
		/// </summary>
		[global::Android.Runtime.Register ("SIGNATURE")]
		public const int Signature = (int) 20;

		/// <summary>
		/// Size of a dex string_id_item structure.
		/// </summary>
		[global::Android.Runtime.Register ("STRING_ID_ITEM")]
		public const int StringIdItem = (int) 4;

		/// <summary>
		/// Size of a dex type_id_item structure.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_ID_ITEM")]
		public const int TypeIdItem = (int) 4;

		/// <summary>
		/// Size in bytes of a type_item entry, one ushort.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_ITEM")]
		public const int TypeItem = (int) 2;

		/// <summary>
		/// Size of a ubyte type.
		/// </summary>
		[global::Android.Runtime.Register ("UBYTE")]
		public const int Ubyte = (int) 1;

		/// <summary>
		/// Size of a uint type.
		/// </summary>
		[global::Android.Runtime.Register ("UINT")]
		public const int Uint = (int) 4;

		/// <summary>
		/// Size of a ushort type.
		/// </summary>
		[global::Android.Runtime.Register ("USHORT")]
		public const int Ushort = (int) 2;

		/// <summary>
		/// Lookup table for the Java class; the sizes above are compile-time constants and need no
		/// JNI call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/SizeOf", typeof (SizeOf));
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

		internal SizeOf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

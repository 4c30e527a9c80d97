/*
 * Mirrors the Java status codes as C# constants for checking the int results of AlvoLiaImageUtil.
 * The ten values 0 through 9 are each distinct. Because they are const, reading one never calls
 * into Java, and their values are fixed into calling assemblies when those are compiled.
 */
using System;
using Android.Runtime;

namespace Com.Alvolia.Imageutil {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']"
	[global::Android.Runtime.Register ("com/alvolia/imageutil/AlvoLiaImageUtilError", DoNotGenerateAcw=true)]
	public sealed class AlvoLiaImageUtilError : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members. It is only needed for
		/// Java-side work, which the constants never require.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table to the base Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type, both
		/// taken from _members so they match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the exact JNI class name. The table stays unused when only the constants are
		/// read, since they need no Java lookup.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alvolia/imageutil/AlvoLiaImageUtilError", typeof (AlvoLiaImageUtilError));

		/// <summary>
		/// Only the runtime uses this, to wrap an existing Java reference. Callers never need an
		/// instance, because the codes are static constants.
		/// </summary>
		internal AlvoLiaImageUtilError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_GET_BITMAP_INFO_FAILED']"
		[Register ("CODE_GET_BITMAP_INFO_FAILED")]
		public const int CodeGetBitmapInfoFailed = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_IMAGE_FORMAT_UNSUPPORTED']"
		[Register ("CODE_IMAGE_FORMAT_UNSUPPORTED")]
		public const int CodeImageFormatUnsupported = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_INVALID_AREA']"
		[Register ("CODE_INVALID_AREA")]
		public const int CodeInvalidArea = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_NULL_PARAMS']"
		[Register ("CODE_NULL_PARAMS")]
		public const int CodeNullParams = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_ROTATE_DEGREE_UNSUPPORTED']"
		[Register ("CODE_ROTATE_DEGREE_UNSUPPORTED")]
		public const int CodeRotateDegreeUnsupported = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_SAME_OBJECT']"
		[Register ("CODE_SAME_OBJECT")]
		public const int CodeSameObject = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_SIZE_MISMATCH']"
		[Register ("CODE_SIZE_MISMATCH")]
		public const int CodeSizeMismatch = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_SUCCESS']"
		[Register ("CODE_SUCCESS")]
		public const int CodeSuccess = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_UNSUPPORTED_BITMAP_FORMAT']"
		[Register ("CODE_UNSUPPORTED_BITMAP_FORMAT")]
		public const int CodeUnsupportedBitmapFormat = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtilError']/field[@name='CODE_WIDTH_HEIGHT_UNSUPPORTED']"
		[Register ("CODE_WIDTH_HEIGHT_UNSUPPORTED")]
		public const int CodeWidthHeightUnsupported = (int) 7;
	}
}

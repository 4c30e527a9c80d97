/*
 * Gives managed code static entry points into a Java image class: converting between Bitmap
 * objects and raw byte buffers, allocating buffers, cropping, mirroring, rotating and changing
 * pixel formats. Each method packs its arguments into a stack-allocated JNI argument block, calls
 * the Java static method through the shared _members table and converts the result. Each byte
 * array is copied into a fresh Java array before the call and copied back into the caller's array
 * in a finally block afterwards; only that copy-back puts output pixels into a managed buffer.
 * Java objects such as Bitmap, Point and the enum arguments are passed by their existing handles,
 * so Java works on those same objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Imageutil {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']"
	[global::Android.Runtime.Register ("com/alvolia/imageutil/AlvoLiaImageUtil", DoNotGenerateAcw=true)]
	public sealed class AlvoLiaImageUtil : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members and readable only inside
		/// this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table used for every call below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, both taken from _members so they always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the exact JNI class name. Each method below looks up its Java method by an id
		/// made of the name and the JNI signature.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alvolia/imageutil/AlvoLiaImageUtil", typeof (AlvoLiaImageUtil));

		/// <summary>
		/// Only the runtime creates instances, by wrapping an existing Java reference; every public
		/// member is static, so callers never need one.
		/// </summary>
		internal AlvoLiaImageUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Calls getVersion on each read and does not cache the result.
		/// </summary>
		public static unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString builds a managed string from the returned Java string, releases the
				// local reference, and gives null if Java returned null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='bitmapToImageData' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("bitmapToImageData", "(Landroid/graphics/Bitmap;[BLcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int BitmapToImageData (global::Android.Graphics.Bitmap bitmap, byte[] data, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			// Returns an int status, compared against the AlvoLiaImageUtilError codes, where
			// CodeSuccess is 0.
			const string __id = "bitmapToImageData.(Landroid/graphics/Bitmap;[BLcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// Copies data into a new Java byte array; a null data becomes a zero handle, which
			// Java sees as null. Java fills this copy, and the caller's array only changes at the
			// copy-back in finally.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Bitmap becomes a zero handle and reaches Java as null. Otherwise the
				// wrapper's own handle is passed, so no extra reference is made or freed here.
				__args [0] = new JniArgumentValue (((object) bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				// A Java exception thrown by the call surfaces as a managed exception, and the
				// finally block still runs.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back runs in finally, so data holds whatever Java wrote even if the call
				// throws. CopyArray must come before DeleteLocalRef, because the handle is invalid
				// once it is deleted. The null check matches the zero handle that NewArray gave
				// for a null array.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='createImageData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("createImageData", "(IILcom/alvolia/imageutil/AlvoLiaImageFormat;)[B", "")]
		public static unsafe byte[] CreateImageData (int width, int height, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "createImageData.(IILcom/alvolia/imageutil/AlvoLiaImageFormat;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				// Java allocates the buffer, and the call does not return a status code here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java array into a new managed byte[] and releases the local
				// reference, so later writes to the returned array do not reach Java. Passing it
				// to the other methods copies it into Java and back on each call.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='cropImage' and count(parameter)=7 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Point'] and parameter[6][@type='android.graphics.Point'] and parameter[7][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("cropImage", "([B[BIILandroid/graphics/Point;Landroid/graphics/Point;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int CropImage (byte[] originImageData, byte[] cropImageData, int originWidth, int originHeight, global::Android.Graphics.Point leftTop, global::Android.Graphics.Point rightBottom, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "cropImage.([B[BIILandroid/graphics/Point;Landroid/graphics/Point;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// Both buffers are copied into Java before the call. The output array must be
			// allocated by the caller: for a null cropImageData Java receives null and nothing is
			// copied back.
			IntPtr native_originImageData = JNIEnv.NewArray (originImageData);
			IntPtr native_cropImageData = JNIEnv.NewArray (cropImageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_originImageData);
				__args [1] = new JniArgumentValue (native_cropImageData);
				__args [2] = new JniArgumentValue (originWidth);
				__args [3] = new JniArgumentValue (originHeight);
				// leftTop and rightBottom go as handles to the caller's Point objects. The Java
				// method decides how the region they bound is read.
				__args [4] = new JniArgumentValue (((object) leftTop) == null ? IntPtr.Zero : ((global::Java.Lang.Object) leftTop).Handle);
				__args [5] = new JniArgumentValue (((object) rightBottom) == null ? IntPtr.Zero : ((global::Java.Lang.Object) rightBottom).Handle);
				__args [6] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// The origin buffer is copied back as well, one full copy of the image each way.
				// Origin is copied back before the crop buffer, so if one managed array is passed
				// for both, it ends up holding the crop buffer's Java copy.
				if (originImageData != null) {
					JNIEnv.CopyArray (native_originImageData, originImageData);
					JNIEnv.DeleteLocalRef (native_originImageData);
				}
				if (cropImageData != null) {
					JNIEnv.CopyArray (native_cropImageData, cropImageData);
					JNIEnv.DeleteLocalRef (native_cropImageData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='cropImage' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("cropImage", "([B[BIILandroid/graphics/Rect;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int CropImage (byte[] originImageData, byte[] cropImageData, int originWidth, int originHeight, global::Android.Graphics.Rect rect, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "cropImage.([B[BIILandroid/graphics/Rect;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// Marshals exactly as the Point overload does, except that the region arrives as one
			// Java Rect.
			IntPtr native_originImageData = JNIEnv.NewArray (originImageData);
			IntPtr native_cropImageData = JNIEnv.NewArray (cropImageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_originImageData);
				__args [1] = new JniArgumentValue (native_cropImageData);
				__args [2] = new JniArgumentValue (originWidth);
				__args [3] = new JniArgumentValue (originHeight);
				// A null rect reaches Java as null through a zero handle.
				__args [4] = new JniArgumentValue (((object) rect) == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				__args [5] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Same copy-back order as the Point overload: origin first, then the crop buffer.
				if (originImageData != null) {
					JNIEnv.CopyArray (native_originImageData, originImageData);
					JNIEnv.DeleteLocalRef (native_originImageData);
				}
				if (cropImageData != null) {
					JNIEnv.CopyArray (native_cropImageData, cropImageData);
					JNIEnv.DeleteLocalRef (native_cropImageData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='cropImage' and count(parameter)=9 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("cropImage", "([B[BIIIIIILcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int CropImage (byte[] originImageData, byte[] cropImageData, int originWidth, int originHeight, int left, int top, int right, int bottom, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "cropImage.([B[BIIIIIILcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// Region edges travel as plain ints instead of a Java object, so no Point or Rect has
			// to be created on the managed side.
			IntPtr native_originImageData = JNIEnv.NewArray (originImageData);
			IntPtr native_cropImageData = JNIEnv.NewArray (cropImageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_originImageData);
				__args [1] = new JniArgumentValue (native_cropImageData);
				__args [2] = new JniArgumentValue (originWidth);
				__args [3] = new JniArgumentValue (originHeight);
				__args [4] = new JniArgumentValue (left);
				__args [5] = new JniArgumentValue (top);
				__args [6] = new JniArgumentValue (right);
				__args [7] = new JniArgumentValue (bottom);
				__args [8] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back follows the same rules as the other crop overloads.
				if (originImageData != null) {
					JNIEnv.CopyArray (native_originImageData, originImageData);
					JNIEnv.DeleteLocalRef (native_originImageData);
				}
				if (cropImageData != null) {
					JNIEnv.CopyArray (native_cropImageData, cropImageData);
					JNIEnv.DeleteLocalRef (native_cropImageData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='getAlignedBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean']]"
		[Register ("getAlignedBitmap", "(Landroid/graphics/Bitmap;Z)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetAlignedBitmap (global::Android.Graphics.Bitmap bitmap, bool crop)
		{
			const string __id = "getAlignedBitmap.(Landroid/graphics/Bitmap;Z)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap reaches Java as null through a zero handle.
				__args [0] = new JniArgumentValue (((object) bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// crop is passed as a JNI boolean, matching Z in the signature.
				__args [1] = new JniArgumentValue (crop);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps whatever Bitmap Java returns and takes over its local reference; a null
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='imageDataToBitmap' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("imageDataToBitmap", "([BLandroid/graphics/Bitmap;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int ImageDataToBitmap (byte[] data, global::Android.Graphics.Bitmap bitmap, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "imageDataToBitmap.([BLandroid/graphics/Bitmap;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// The Bitmap goes by handle, so Java can change that same object. The byte array is
			// still copied into Java and then copied back over the caller's array after the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (((object) bitmap) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [2] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				// The result is the int that Java returned.
				return __rm;
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='mirrorImage' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.alvolia.imageutil.AlvoLiaMirrorOrient'] and parameter[6][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("mirrorImage", "([B[BIILcom/alvolia/imageutil/AlvoLiaMirrorOrient;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int MirrorImage (byte[] originImageData, byte[] mirrorImageData, int width, int height, global::Com.Alvolia.Imageutil.AlvoLiaMirrorOrient alvoLiaMirrorOrient, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "mirrorImage.([B[BIILcom/alvolia/imageutil/AlvoLiaMirrorOrient;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// Both buffers are copied into Java here. mirrorImageData receives the output only
			// through the copy-back in finally.
			IntPtr native_originImageData = JNIEnv.NewArray (originImageData);
			IntPtr native_mirrorImageData = JNIEnv.NewArray (mirrorImageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_originImageData);
				__args [1] = new JniArgumentValue (native_mirrorImageData);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				// Orientation and format go as handles to Java enum constants, in the order the
				// signature lists them. A null for either reaches Java as null.
				__args [4] = new JniArgumentValue (((object) alvoLiaMirrorOrient) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaMirrorOrient).Handle);
				__args [5] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (originImageData != null) {
					JNIEnv.CopyArray (native_originImageData, originImageData);
					JNIEnv.DeleteLocalRef (native_originImageData);
				}
				// Copied back after originImageData, so the output wins if one array is passed for
				// both.
				if (mirrorImageData != null) {
					JNIEnv.CopyArray (native_mirrorImageData, mirrorImageData);
					JNIEnv.DeleteLocalRef (native_mirrorImageData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='rotateImage' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.alvolia.imageutil.AlvoLiaRotateDegree'] and parameter[6][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("rotateImage", "([B[BIILcom/alvolia/imageutil/AlvoLiaRotateDegree;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int RotateImage (byte[] originImageData, byte[] rotateImageData, int originWidth, int originHeight, global::Com.Alvolia.Imageutil.AlvoLiaRotateDegree degree, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat alvoLiaImageFormat)
		{
			const string __id = "rotateImage.([B[BIILcom/alvolia/imageutil/AlvoLiaRotateDegree;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			// Only the status int comes back, so the caller works out the rotated buffer's size
			// and dimensions; the Java side decides what size it requires.
			IntPtr native_originImageData = JNIEnv.NewArray (originImageData);
			IntPtr native_rotateImageData = JNIEnv.NewArray (rotateImageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_originImageData);
				__args [1] = new JniArgumentValue (native_rotateImageData);
				__args [2] = new JniArgumentValue (originWidth);
				__args [3] = new JniArgumentValue (originHeight);
				// degree is an AlvoLiaRotateDegree constant passed by handle.
				__args [4] = new JniArgumentValue (((object) degree) == null ? IntPtr.Zero : ((global::Java.Lang.Object) degree).Handle);
				__args [5] = new JniArgumentValue (((object) alvoLiaImageFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) alvoLiaImageFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (originImageData != null) {
					JNIEnv.CopyArray (native_originImageData, originImageData);
					JNIEnv.DeleteLocalRef (native_originImageData);
				}
				// The rotated pixels reach rotateImageData only here, after the origin copy-back.
				if (rotateImageData != null) {
					JNIEnv.CopyArray (native_rotateImageData, rotateImageData);
					JNIEnv.DeleteLocalRef (native_rotateImageData);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaImageUtil']/method[@name='transformImage' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.alvolia.imageutil.AlvoLiaImageFormat'] and parameter[6][@type='com.alvolia.imageutil.AlvoLiaImageFormat']]"
		[Register ("transformImage", "([B[BIILcom/alvolia/imageutil/AlvoLiaImageFormat;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", "")]
		public static unsafe int TransformImage (byte[] originImageData, byte[] targetImageData, int width, int height, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat originFormat, global::Com.Alvolia.Imageutil.AlvoLiaImageFormat targetFormat)
		{
			// Only one width and height are passed, so Java has no separate size for the target
			// buffer.
			const string __id = "transformImage.([B[BIILcom/alvolia/imageutil/AlvoLiaImageFormat;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I";
			IntPtr native_originImageData = JNIEnv.NewArray (originImageData);
			IntPtr native_targetImageData = JNIEnv.NewArray (targetImageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_originImageData);
				__args [1] = new JniArgumentValue (native_targetImageData);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				// The two format handles go origin first, then target, matching the two
				// AlvoLiaImageFormat entries in the signature. Swapping the arguments swaps the
				// direction of the conversion.
				__args [4] = new JniArgumentValue (((object) originFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) originFormat).Handle);
				__args [5] = new JniArgumentValue (((object) targetFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetFormat).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (originImageData != null) {
					JNIEnv.CopyArray (native_originImageData, originImageData);
					JNIEnv.DeleteLocalRef (native_originImageData);
				}
				// targetImageData is copied back last. A null target gets a zero handle going in
				// and nothing copied back.
				if (targetImageData != null) {
					JNIEnv.CopyArray (native_targetImageData, targetImageData);
					JNIEnv.DeleteLocalRef (native_targetImageData);
				}
			}
		}
	}
}

/*
 * Static entry points that pass bitmaps, rectangles and raw BGR24 or NV21 byte buffers to Java
 * image helpers, then convert the results back. Object arguments cross as JNI handles through
 * HandleOf, with null becoming a Java null. A byte array is copied into a new Java array before
 * the call, then copied back and freed in a finally block, so the managed buffer ends up matching
 * the Java one. Returned bitmaps are wrapped as managed peers and returned byte arrays are copied
 * into new managed arrays, each taking over the JNI local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face.Util
{
    [Register("com/alvolia/face/util/ImageUtils", DoNotGenerateAcw = true)]
    public class ImageUtils : Java.Lang.Object
    {
        /// <summary>
        /// Resolves and caches the static method IDs of the Java class for every helper below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/alvolia/face/util/ImageUtils", typeof(ImageUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected ImageUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This is the only public constructor; every helper below is static and needs no instance.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ImageUtils() : base(new IntPtr(), JniHandleOwnership.DoNotTransfer)
        {
            if (!(base.Handle != IntPtr.Zero))
            {
                var res = _members.InstanceMethods.StartCreateInstance("()V", base.GetType(), null);
                base.SetHandle(res.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        /// <summary>
        /// Turns a managed peer into the raw handle passed to JNI; a null argument yields
        /// IntPtr.Zero, which Java receives as null.
        /// </summary>
        static IntPtr HandleOf(Java.Lang.Object value)
        {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        [Register("alignBitmapForBgr24", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap AlignBitmapForBgr24(Android.Graphics.Bitmap bitmap)
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
            arguments[0] = new JniArgumentValue(HandleOf(bitmap));
            var res = _members.StaticMethods.InvokeObjectMethod("alignBitmapForBgr24.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", arguments);
            // With TransferLocalRef the wrapper owns the returned local reference, so no reference
            // is left behind per call; a zero handle gives back null.
            return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(res.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("bgrToBitmap", "([BII)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap BgrToBitmap(byte[] bgr, int width, int height)
        {
            // NewArray copies bgr into a new Java byte[] whose local reference this method must
            // free. Width and height are passed through without being checked against the array
            // length.
            IntPtr nativeBgr = JNIEnv.NewArray(bgr);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(nativeBgr);
                arguments[1] = new JniArgumentValue(width);
                arguments[2] = new JniArgumentValue(height);
                var res = _members.StaticMethods.InvokeObjectMethod("bgrToBitmap.([BII)Landroid/graphics/Bitmap;", arguments);
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(res.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This block runs even when the Java call throws. A null bgr produced no Java
                // array, so there is nothing to copy or free. CopyArray must come before
                // DeleteLocalRef, because the reference is invalid once deleted. The copy brings
                // any change Java made to the array back into bgr.
                if (bgr != null)
                {
                    JNIEnv.CopyArray(nativeBgr, bgr);
                    JNIEnv.DeleteLocalRef(nativeBgr);
                }
            }
        }

        [Register("bitmapToBgr24", "(Landroid/graphics/Bitmap;)[B", "")]
        public static unsafe byte[] BitmapToBgr24(Android.Graphics.Bitmap image)
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
            arguments[0] = new JniArgumentValue(HandleOf(image));
            var res = _members.StaticMethods.InvokeObjectMethod("bitmapToBgr24.(Landroid/graphics/Bitmap;)[B", arguments);
            // GetArray copies the Java byte[] into a new managed array and releases the local
            // reference; a null Java result gives null.
            return (byte[])JNIEnv.GetArray(res.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        [Register("cropBgr24", "([BIILandroid/graphics/Rect;)[B", "")]
        public static unsafe byte[] CropBgr24(byte[] bgr24, int width, int height, Android.Graphics.Rect rect)
        {
            // The caller's buffer is sent as a Java byte[] and refreshed from it in the finally
            // block, the same copy-in, copy-back pattern as BgrToBitmap.
            IntPtr nativeBgr24 = JNIEnv.NewArray(bgr24);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[4];
                arguments[0] = new JniArgumentValue(nativeBgr24);
                arguments[1] = new JniArgumentValue(width);
                arguments[2] = new JniArgumentValue(height);
                // A null rect is passed as a Java null; the crop region is applied only on the
                // Java side.
                arguments[3] = new JniArgumentValue(HandleOf(rect));
                var res = _members.StaticMethods.InvokeObjectMethod("cropBgr24.([BIILandroid/graphics/Rect;)[B", arguments);
                return (byte[])JNIEnv.GetArray(res.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (bgr24 != null)
                {
                    JNIEnv.CopyArray(nativeBgr24, bgr24);
                    JNIEnv.DeleteLocalRef(nativeBgr24);
                }
            }
        }

        [Register("cropImage", "(Landroid/graphics/Bitmap;Landroid/graphics/Rect;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap CropImage(Android.Graphics.Bitmap bitmap, Android.Graphics.Rect rect)
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(HandleOf(bitmap));
            arguments[1] = new JniArgumentValue(HandleOf(rect));
            var res = _members.StaticMethods.InvokeObjectMethod("cropImage.(Landroid/graphics/Bitmap;Landroid/graphics/Rect;)Landroid/graphics/Bitmap;", arguments);
            return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(res.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("cropNv21", "([BIILandroid/graphics/Rect;)[B", "")]
        public static unsafe byte[] CropNv21(byte[] nv21, int width, int height, Android.Graphics.Rect rect)
        {
            // NV21 input is marshalled exactly like CropBgr24; only the Java method differs, so no
            // managed code here touches the pixel layout.
            IntPtr nativeNv21 = JNIEnv.NewArray(nv21);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[4];
                arguments[0] = new JniArgumentValue(nativeNv21);
                arguments[1] = new JniArgumentValue(width);
                arguments[2] = new JniArgumentValue(height);
                arguments[3] = new JniArgumentValue(HandleOf(rect));
                var res = _members.StaticMethods.InvokeObjectMethod("cropNv21.([BIILandroid/graphics/Rect;)[B", arguments);
                return (byte[])JNIEnv.GetArray(res.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (nv21 != null)
                {
                    JNIEnv.CopyArray(nativeNv21, nv21);
                    JNIEnv.DeleteLocalRef(nativeNv21);
                }
            }
        }

        [Register("rotateBitmap", "(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap RotateBitmap(Android.Graphics.Bitmap bitmap, float rotateDegree)
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(HandleOf(bitmap));
            // rotateDegree is passed unchanged as a JNI float, with no range check or
            // normalization here; for example, 450 reaches Java as 450, not 90.
            arguments[1] = new JniArgumentValue(rotateDegree);
            var res = _members.StaticMethods.InvokeObjectMethod("rotateBitmap.(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", arguments);
            return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(res.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

using Android.Graphics;
using Android.Views;
using View = Android.Views.View;

namespace Face.Forms.Droid
{
    public class CameraHelperBuilder
    {
        public Point previewViewSize;
        public bool isMirror;
        public CameraListener cameraListener;
        public int specificCameraId;
        internal View previewDisplayView;
        internal SurfaceOrientation rotation;

        public CameraHelperBuilder SetRotation(SurfaceOrientation val)
        {
            rotation = val;
            return this;
        }

        public CameraHelperBuilder previewOn(View val)
        {
            previewDisplayView = val;
            return this;
        }

        public CameraHelper build()
        {
            return new CameraHelper(this);
        }
    }
}

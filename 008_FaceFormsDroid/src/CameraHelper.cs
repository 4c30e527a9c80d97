using Android.Hardware;
using Android.Views;
using System;
using System.Linq;
using View = Android.Views.View;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Opens the chosen camera (the other one if it is missing), previews it on the view with the
    /// preview size nearest the view's, turns it to the display, and passes each frame and state
    /// change to the CameraListener.
    /// </summary>
    public class CameraHelper : Java.Lang.Object, Camera.IPreviewCallback
    {
        private Camera camera;
        private int cameraId;
        private int displayOrientation;
        private readonly View previewDisplayView;
        private readonly Android.Graphics.Point previewViewSize;
        private readonly SurfaceOrientation rotation;
        private readonly bool isMirror;
        private int specificCameraId;
        private CameraListener cameraListener;

        internal CameraHelper(CameraHelperBuilder builder)
        {
            previewDisplayView = builder.previewDisplayView;
            previewViewSize = builder.previewViewSize;
            rotation = builder.rotation;
            isMirror = builder.isMirror;
            specificCameraId = builder.specificCameraId;
            cameraListener = builder.cameraListener;
        }

        public void Init()
        {
            if (!(previewDisplayView is TextureView))
            {
                throw new Java.Lang.RuntimeException("previewView must be a TextureView");
            }
        }

        public void Start()
        {
            lock (this)
            {
                if (camera != null)
                {
                    return;
                }
                cameraId = specificCameraId >= 0 && specificCameraId < Camera.NumberOfCameras ? specificCameraId : 0;
                try
                {
                    camera = Camera.Open(cameraId);
                    displayOrientation = GetCameraOri(rotation);
                    camera.SetDisplayOrientation(displayOrientation);
                    var parameters = camera.GetParameters();
                    var best = parameters.SupportedPreviewSizes
                        .OrderBy(s => Math.Abs((double)s.Width / s.Height - Ratio()))
                        .ThenByDescending(s => s.Width)
                        .First();
                    parameters.SetPreviewSize(best.Width, best.Height);
                    camera.SetParameters(parameters);
                    camera.SetPreviewTexture(((TextureView)previewDisplayView).SurfaceTexture);
                    camera.SetPreviewCallback(this);
                    camera.StartPreview();
                    cameraListener?.OnCameraOpened(camera, cameraId, displayOrientation, isMirror);
                }
                catch (Exception e)
                {
                    cameraListener?.onCameraError(e);
                }
            }
        }

        /// <summary>
        /// The camera gives landscape frames, so the view's longer side is set against the
        /// frame's width.
        /// </summary>
        private double Ratio()
        {
            int w = Math.Max(previewViewSize.X, previewViewSize.Y), h = Math.Min(previewViewSize.X, previewViewSize.Y);
            return h == 0 ? 4.0 / 3 : (double)w / h;
        }

        private int GetCameraOri(SurfaceOrientation rotation)
        {
            int degrees = (int)rotation * 90;
            var info = new Camera.CameraInfo();
            Camera.GetCameraInfo(cameraId, info);
            if (info.Facing == CameraFacing.Front)
            {
                return (360 - (info.Orientation + degrees) % 360) % 360;
            }
            return (info.Orientation - degrees + 360) % 360;
        }

        public void Stop()
        {
            lock (this)
            {
                if (camera == null)
                {
                    return;
                }
                camera.SetPreviewCallback(null);
                camera.StopPreview();
                camera.Release();
                camera = null;
                cameraListener?.OnCameraClosed();
            }
        }

        public void Release()
        {
            Stop();
            cameraListener = null;
        }

        public bool SwitchCamera()
        {
            if (Camera.NumberOfCameras < 2)
            {
                return false;
            }
            specificCameraId = 1 - cameraId;
            Stop();
            Start();
            return true;
        }

        public int GetCameraId()
        {
            return cameraId;
        }

        public void OnPreviewFrame(byte[] data, Camera camera)
        {
            cameraListener?.OnPreview(data, camera);
        }
    }
}

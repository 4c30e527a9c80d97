/*
 * Callback contract for camera events: opening, with its id, orientation and mirroring; each
 * preview frame; close; errors; and orientation changes.
 */
using Android.Hardware;
using System;

namespace Face.Forms.Droid
{
    public interface CameraListener
    {
        void OnCameraOpened(Camera camera, int cameraId, int displayOrientation, bool isMirror);

        void OnPreview(byte[] data, Camera camera);

        void OnCameraClosed();

        void onCameraError(Exception e);

        void OnCameraConfigurationChanged(int cameraID, int displayOrientation);
    }
}

// Stand-in for Android's SDK (stubs/Android, see the README): android.hardware.Camera. A plain
// stand-in of the device's two cameras (0 at the back, 1 in front, 1280 x 720 preview): they open,
// take their settings and start a preview, but there is no image sensor, so no preview frame comes.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/Camera", DoNotGenerateAcw = true)]
	public partial class Camera : Java.Lang.Object
	{
		static readonly bool[] opened = new bool[2];
		readonly int cameraId;
		Parameters parameters = new Parameters();

		Camera(int cameraId) { this.cameraId = cameraId; }

		public static int NumberOfCameras => 2;

		public static Camera Open(int cameraId)
		{
			lock (opened)
			{
				if (cameraId < 0 || cameraId >= NumberOfCameras || opened[cameraId])
					throw new Java.Lang.RuntimeException("Fail to connect to camera service");
				opened[cameraId] = true;
			}
			return new Camera(cameraId);
		}

		public static void GetCameraInfo(int cameraId, CameraInfo cameraInfo)
		{
			cameraInfo.Facing = cameraId == 1 ? CameraFacing.Front : CameraFacing.Back;
			cameraInfo.Orientation = cameraId == 1 ? 270 : 90;
		}

		public Parameters GetParameters() => parameters;
		public void SetParameters(Parameters @params) => parameters = @params;
		public void SetDisplayOrientation(int degrees) { }
		public void SetPreviewTexture(SurfaceTexture surfaceTexture) { }
		public void SetPreviewCallbackWithBuffer(IPreviewCallback cb) { }
		public void SetPreviewCallback(IPreviewCallback cb) { }
		public void AddCallbackBuffer(byte[] callbackBuffer) { }
		public void StartPreview() { }
		public void StopPreview() { }

		public void Release()
		{
			lock (opened)
				opened[cameraId] = false;
		}

		[Register("android/hardware/Camera$PreviewCallback", DoNotGenerateAcw = true)]
		public partial interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame(byte[] data, Camera camera);
		}

		[Register("android/hardware/Camera$CameraInfo", DoNotGenerateAcw = true)]
		public partial class CameraInfo : Java.Lang.Object
		{
			public CameraFacing Facing { get; set; }
			public int Orientation { get; set; }
		}

		[Register("android/hardware/Camera$Size", DoNotGenerateAcw = true)]
		public partial class Size : Java.Lang.Object
		{
			public Size(int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
		public partial class Parameters : Java.Lang.Object
		{
			internal Parameters() { }

			public Size PreviewSize { get; private set; } = new Size(1280, 720);
			public IList<Size> SupportedPreviewSizes { get; } = new List<Size> { new Size(1920, 1080), new Size(1280, 720), new Size(640, 480) };
			public ImageFormatType PreviewFormat { get; set; } = ImageFormatType.Nv21;

			public void SetPreviewSize(int width, int height) => PreviewSize = new Size(width, height);
		}
	}
}

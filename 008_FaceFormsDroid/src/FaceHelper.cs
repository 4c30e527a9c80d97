using Android.Hardware;
using Android.Runtime;
using Com.Alvolia.Face;
using Java.Util.Concurrent;
using System.Linq;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Tracks the faces of each preview frame with the ft engine, and hands the slower work to
    /// worker threads: extra info (fl engine) and features (fr engine), one frame at a time each.
    /// For REGISTER and SINGLE only the largest face is kept.
    /// </summary>
    public class FaceHelper
    {
        public FaceListener faceListener;
        public FaceEngine flEngine;
        public FaceEngine ftEngine;
        public FaceEngine frEngine;
        public bool isBiopsies;

        private readonly Camera.Size previewSize;
        private readonly int actionType;
        private readonly IExecutorService flExecutor = Executors.NewSingleThreadExecutor();
        private readonly IExecutorService frExecutor = Executors.NewSingleThreadExecutor();

        internal FaceHelper(FaceHelperBuilder builder)
        {
            flEngine = builder.flEngine;
            ftEngine = builder.ftEngine;
            frEngine = builder.frEngine;
            previewSize = builder.previewSize;
            actionType = Constants.Type.ParseType(builder.actionType);
            isBiopsies = builder.isBiopsies;
            faceListener = builder.faceListener;
        }

        /// <summary>
        /// The faces tracked in the frame, or null when there are none or tracking failed (the
        /// listener is told the code).
        /// </summary>
        public JavaList<FaceInfo> OnPreviewFrame(byte[] nv21)
        {
            if (ftEngine == null || previewSize == null)
            {
                return null;
            }
            var faceInfos = new JavaList<FaceInfo>();
            int code;
            lock (ftEngine)
            {
                code = ftEngine.DetectFaces(nv21, previewSize.Width, previewSize.Height, FaceEngine.CpPafNv21, faceInfos);
            }
            if (code != ErrorInfo.Mok)
            {
                faceListener?.onFail(code);
                return null;
            }
            if (faceInfos.Count == 0)
            {
                return null;
            }
            if (actionType == Constants.Type.REGISTER || actionType == Constants.Type.SINGLE)
            {
                var largest = faceInfos.OrderByDescending(f => f.Rect.Width() * f.Rect.Height()).First();
                faceInfos = new JavaList<FaceInfo> { largest };
            }
            return faceInfos;
        }

        public void RequestFaceExtraInfo(byte[] nv21, JavaList<FaceInfo> faceInfos, int width, int height, int format)
        {
            if (!flExecutor.IsShutdown)
            {
                flExecutor.Execute(new FaceProcessRunnable(this, nv21, faceInfos, width, height, format));
            }
        }

        public void RequestFaceFeature(byte[] nv21, JavaList<FaceInfo> faceInfos, int width, int height, int format)
        {
            if (!frExecutor.IsShutdown)
            {
                frExecutor.Execute(new FaceRecognizeRunnable(this, nv21, faceInfos, width, height, format));
            }
        }

        public void Release()
        {
            flExecutor.Shutdown();
            frExecutor.Shutdown();
            lock (this)
            {
                faceListener = null;
            }
        }
    }
}

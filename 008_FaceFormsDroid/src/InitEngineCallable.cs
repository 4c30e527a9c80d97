using Com.Alvolia.Face;
using Com.Alvolia.Face.Enums;
using Java.Util.Concurrent;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Initialises the three engines: ft tracks faces in the video, fr extracts features (and
    /// checks liveness on a still), fl reads liveness, age, gender and 3D angle. The first code
    /// that is not 0 ends it and comes back; afCode keeps the last init code.
    /// </summary>
    public class InitEngineCallable : Java.Lang.Object, ICallable
    {
        private const int DetectFaceScaleVal = 16;
        private const int MaxDetectNum = 10;

        private readonly FaceEngine flEngine;
        private readonly FaceEngine ftEngine;
        private readonly FaceEngine frEngine;
        private readonly ILiveness liveness;
        private int afCode;

        public InitEngineCallable(FaceEngine flEngine, FaceEngine ftEngine, FaceEngine frEngine, ILiveness liveness, int afCode)
        {
            this.flEngine = flEngine;
            this.ftEngine = ftEngine;
            this.frEngine = frEngine;
            this.liveness = liveness;
            this.afCode = afCode;
        }

        public Java.Lang.Object Call()
        {
            var context = liveness.GetContext();
            const int extraInfo = FaceEngine.AsfLiveness | FaceEngine.AsfAge | FaceEngine.AsfGender | FaceEngine.AsfFace3dangle;

            afCode = ftEngine.Init(context, DetectMode.AsfDetectModeVideo, DetectFaceOrientPriority.AsfOpAllOut, DetectFaceScaleVal, MaxDetectNum, FaceEngine.AsfFaceDetect);
            if (afCode != ErrorInfo.Mok)
            {
                return new CallbackData(afCode, "ft引擎初始化失败，错误码：" + afCode);
            }
            afCode = frEngine.Init(context, DetectMode.AsfDetectModeImage, DetectFaceOrientPriority.AsfOpAllOut, DetectFaceScaleVal, MaxDetectNum, FaceEngine.AsfFaceRecognition | FaceEngine.AsfFaceDetect | extraInfo);
            if (afCode != ErrorInfo.Mok)
            {
                return new CallbackData(afCode, "fr引擎初始化失败，错误码：" + afCode);
            }
            afCode = flEngine.Init(context, DetectMode.AsfDetectModeVideo, DetectFaceOrientPriority.AsfOpAllOut, DetectFaceScaleVal, MaxDetectNum, extraInfo);
            if (afCode != ErrorInfo.Mok)
            {
                return new CallbackData(afCode, "fl引擎初始化失败，错误码：" + afCode);
            }
            return new CallbackData(0);
        }
    }
}

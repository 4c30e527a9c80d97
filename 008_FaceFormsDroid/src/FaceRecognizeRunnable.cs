/*
 * Extracts a feature for each detected face in one frame with faceHelper.frEngine and delivers the
 * collected ExFaceFeature list, with the frame, through onFaceFeatureGet. When
 * faceHelper.isBiopsies is set, a face is kept only if the liveness entry at its index reports
 * Alive; otherwise every face is kept along with its extraction return code. Liveness failures go
 * to onFail without stopping the loop, and a missing frEngine reports ERROR_FR_ENGINE_IS_NULL.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Face.Forms.Droid
{
    public class FaceRecognizeRunnable : Java.Lang.Object, IRunnable
    {
        private static readonly int DEFAULT_PROCESS_MASK = 0b111000;

        private readonly JavaList<Com.Alvolia.Face.FaceInfo> faceInfos;
        private readonly int width;
        private readonly int height;
        private readonly int format;
        private byte[] nv21Data;
        private readonly FaceHelper faceHelper;

        public FaceRecognizeRunnable(FaceHelper faceHelper, byte[] nv21Data, JavaList<Com.Alvolia.Face.FaceInfo> faceInfos, int width, int height, int format)
        {
            // Unlike FaceProcessRunnable, a null frame leaves faceHelper null too, and Run then
            // only clears the frame field.
            if (nv21Data == null)
            {
                return;
            }
            this.faceHelper = faceHelper;
            this.nv21Data = nv21Data;
            this.faceInfos = faceInfos;
            this.width = width;
            this.height = height;
            this.format = format;
        }

        public void Run()
        {
            if (faceHelper != null && nv21Data != null)
            {
                if (faceHelper.frEngine != null)
                {
                    JavaList<ExFaceFeature> result = new JavaList<ExFaceFeature>();
                    // A new FaceFeature instance is made for every face, so each result entry
                    // has its own object.
                    int faceIndex = -1;
                    foreach (var faceInfo in faceInfos)
                    {
                        Com.Alvolia.Face.FaceFeature faceFeature = new Com.Alvolia.Face.FaceFeature();
                        faceIndex++;
                        // The extraction return code is not checked here; it is carried in the
                        // ExFaceFeature together with the feature.
                        var code = faceHelper.frEngine.ExtractFaceFeature(nv21Data, width, height, format, faceInfo, faceFeature);
                        if (faceHelper.isBiopsies)//判断活体
                        {
                            JavaList<Com.Alvolia.Face.LivenessInfo> livenessInfo = new JavaList<Com.Alvolia.Face.LivenessInfo>(); ;

                            int livenessCode = 0;
                            lock (faceHelper.frEngine)
                            {
                                // Liveness is run for the whole face list, and the entry matching
                                // each face is checked below.
                                livenessCode = faceHelper.frEngine.Process(nv21Data, width, height, format, faceInfos, 128 | DEFAULT_PROCESS_MASK);
                            }
                            // After a failed Process the liveness list stays empty, so this face
                            // is dropped from the result by the index check below.
                            if (livenessCode != 0)
                            {
                                lock (faceHelper)
                                {
                                    faceHelper.faceListener?.onFail(livenessCode);
                                }

                            }
                            else
                            {
                                livenessCode = faceHelper.frEngine.GetLiveness(livenessInfo);
                                if (livenessCode != 0)
                                {
                                    lock (faceHelper)
                                    {
                                        faceHelper.faceListener?.onFail(livenessCode);
                                    }
                                }
                            }
                            // Example: with three faces, faceIndex 2 needs at least three liveness
                            // entries, and the third must be Alive; a shorter list drops that
                            // face.
                            if (livenessInfo.Count > faceIndex)
                            {
                                if (livenessInfo[faceIndex].Liveness == Com.Alvolia.Face.LivenessInfo.Alive)
                                {
                                    result.Add(new ExFaceFeature(faceFeature, code));
                                }
                            }
                        }
                        else
                        {
                            result.Add(new ExFaceFeature(faceFeature, code));
                        }
                    }
                    // The result may be empty, for example when no face is alive, and
                    // onFaceFeatureGet is still called with it.
                    lock (faceHelper)
                    {
                        faceHelper.faceListener?.onFaceFeatureGet(nv21Data, result);
                    }
                }
                else
                {
                    lock (faceHelper)
                    {
                        faceHelper.faceListener?.onFail(ErrorCode.ERROR_FR_ENGINE_IS_NULL);
                    }
                }
            }
            // The frame is released whether or not any work was done.
            nv21Data = null;
        }


    }
}

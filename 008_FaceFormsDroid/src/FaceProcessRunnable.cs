/*
 * Runs one attribute pass over a preview frame on a worker thread. The fl engine's Process is
 * called under a lock on that engine. If it succeeds, age, gender and 3D angle are read, plus
 * liveness when faceHelper.isBiopsies is set, and the lists go to faceHelper.faceListener. Every
 * listener call in this file is made while holding the faceHelper lock, so it cannot overlap other
 * callbacks that take the same lock. Non-zero engine codes, or ERROR_FL_ENGINE_IS_NULL, are
 * reported through onFail instead.
 */
using Android.Hardware;
using Android.Runtime;
using Com.Alvolia.Face;
using Java.Lang;
using Java.Util;
using System;

namespace Face.Forms.Droid
{
    public class FaceProcessRunnable : Java.Lang.Object, IRunnable
    {
        /// <summary>
        /// 0b111000 is 56, so the mask passed to Process is 128 | 56 = 184.
        /// </summary>
        private static readonly int DEFAULT_PROCESS_MASK = 0b111000;

        private readonly JavaList<Com.Alvolia.Face.FaceInfo> faceInfos;
        private readonly int width;
        private readonly int height;
        private readonly int format;
        private byte[] nv21Data;
        /// <summary>
        /// Supplies the engine, the liveness flag and the listener; they are read during Run, not
        /// copied here, so changes made after construction are seen.
        /// </summary>
        private readonly FaceHelper faceHelper;

        public FaceProcessRunnable(FaceHelper faceHelper, byte[] nv21Data, JavaList<FaceInfo> faceInfos, int width, int height, int format)
        {
            // A null frame leaves the other fields unset, so Run hands the listener no face list.
            this.faceHelper = faceHelper;
            if (nv21Data == null)
            {
                return;
            }
            this.nv21Data = nv21Data;
            this.faceInfos = faceInfos;
            this.width = width;
            this.height = height;
            this.format = format;
        }

        public void Run()
        {
            // With no listener or no frame, the final else branch runs; when there is no listener,
            // its ?. call does nothing.
            if (faceHelper.faceListener != null && nv21Data != null)
            {
                if (faceHelper.flEngine != null)
                {
                    int code = 0;
                    lock (faceHelper.flEngine)
                    {
                        // The Get calls below only run after this returns 0.
                        code = faceHelper.flEngine.Process(nv21Data, width, height, format, faceInfos, 128 | DEFAULT_PROCESS_MASK);
                    }
                    // The frame reference is dropped once Process is done, so the array can be
                    // collected while the attributes are read; a second Run would see null and
                    // take the final else branch.
                    nv21Data = null;
                    if (code != 0)
                    {
                        lock (faceHelper)
                        {
                            faceHelper.faceListener?.onFail(code);
                        }
                    }
                    else
                    {
                        // With liveness on, a failed GetLiveness ends the run after onFail, and an
                        // empty liveness list ends it with no callback at all.
                        if (faceHelper.isBiopsies)
                        {
                            JavaList<LivenessInfo> livenessInfo = new JavaList<LivenessInfo>();
                            code = faceHelper.flEngine.GetLiveness(livenessInfo);
                            if (code != 0)
                            {
                                lock (faceHelper)
                                {
                                    faceHelper.faceListener?.onFail(code);
                                }
                                return;
                            }
                            else
                            {
                                if (livenessInfo.Count > 0)
                                {
                                    var ageInfoList = new Android.Runtime.JavaList<AgeInfo>();
                                    var genderInfoList = new Android.Runtime.JavaList<GenderInfo>();
                                    var face3DAngleList = new Android.Runtime.JavaList<Face3DAngle>();
                                    faceHelper.flEngine.GetAge(ageInfoList);
                                    faceHelper.flEngine.GetGender(genderInfoList);
                                    faceHelper.flEngine.GetFace3DAngle(face3DAngleList);
                                    lock (faceHelper)
                                    {
                                        faceHelper.faceListener?.onFaceExtraInfoGet(faceInfos, livenessInfo, ageInfoList, genderInfoList, face3DAngleList);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without liveness the listener gets null for livenessInfo, which
                            // LivenessNativeView.onFaceExtraInfoGet treats as a request to draw
                            // rectangles only.
                            var ageInfoList = new Android.Runtime.JavaList<AgeInfo>();
                            var genderInfoList = new Android.Runtime.JavaList<GenderInfo>();
                            var face3DAngleList = new Android.Runtime.JavaList<Face3DAngle>();
                            faceHelper.flEngine.GetAge(ageInfoList);
                            faceHelper.flEngine.GetGender(genderInfoList);
                            faceHelper.flEngine.GetFace3DAngle(face3DAngleList);
                            lock (faceHelper)
                            {
                                faceHelper.faceListener?.onFaceExtraInfoGet(faceInfos, null, ageInfoList, genderInfoList, face3DAngleList);
                            }
                        }
                    }
                }
                else
                {
                    lock (faceHelper)
                    {
                        faceHelper.faceListener?.onFail(ErrorCode.ERROR_FL_ENGINE_IS_NULL);
                    }
                }
            }
            else
            {
                // A runnable built with a null frame reaches this point with faceInfos also null.
                lock (faceHelper)
                {
                    faceHelper.faceListener?.onFaceExtraInfoGet(faceInfos, null, null, null, null);
                }
            }
        }
    }
}

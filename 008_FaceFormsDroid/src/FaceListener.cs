/*
 * Receives the results of background face work: onFail with an engine or ErrorCode value,
 * onFaceFeatureGet with a frame and its features, and onFaceExtraInfoGet with per-face lists, some
 * of which may be null.
 */
using Android.Runtime;
using Com.Alvolia.Face;

namespace Face.Forms.Droid
{
    public interface FaceListener
    {
        void onFail(int errCode);

        /// <summary>
        /// 人脸特征获取成功的回调
        /// </summary>
        /// <param name="faceFeatures">人脸特征</param>
        void onFaceFeatureGet(byte[] nv21, JavaList<ExFaceFeature> faceFeatures);

        void onFaceExtraInfoGet(JavaList<FaceInfo> faceInfos, JavaList<LivenessInfo> livenessInfo, JavaList<AgeInfo> ageInfoList, JavaList<GenderInfo> genderInfoList, JavaList<Face3DAngle> face3DAngleList);
    }
}

using Com.Alvolia.Face;

namespace Face.Forms.Droid
{
    /// <summary>
    /// One face's feature with the engine's code for its extraction.
    /// </summary>
    public class ExFaceFeature : Java.Lang.Object
    {
        public FaceFeature faceFeature;
        public int code;

        public ExFaceFeature(FaceFeature faceFeature, int code)
        {
            this.faceFeature = faceFeature;
            this.code = code;
        }
    }
}

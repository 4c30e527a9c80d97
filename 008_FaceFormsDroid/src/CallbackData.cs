using Android.Runtime;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Face.Forms.Droid
{
    /// <summary>
    /// The result handed back to the Forms view, as JSON text: errorCode (0 when features came
    /// back), errorMessage, the base64 snapshot and each face's feature (base64) with its code.
    /// </summary>
    public class CallbackData : Java.Lang.Object
    {
        public int errorCode;
        public string errorMessage;
        public JavaList<ExFaceFeature> faceFeatures;
        public string image;

        public CallbackData(int errorCode) : this(errorCode, null)
        {
        }

        public CallbackData(int errorCode, string errorMessage)
        {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }

        public CallbackData(JavaList<ExFaceFeature> faceFeatures, string image) : this(faceFeatures, image, 0)
        {
        }

        public CallbackData(JavaList<ExFaceFeature> faceFeatures, string image, int errorCode)
        {
            this.faceFeatures = faceFeatures;
            this.image = image;
            this.errorCode = errorCode;
        }

        public override string ToString()
        {
            return new JObject
            {
                ["errorCode"] = errorCode,
                ["errorMessage"] = errorMessage,
                ["image"] = image,
                ["faceFeatures"] = faceFeatures == null ? null : new JArray(faceFeatures.Select(f => new JObject
                {
                    ["code"] = f.code,
                    ["feature"] = f.faceFeature?.FeatureData == null ? null : Convert.ToBase64String(f.faceFeature.FeatureData)
                }))
            }.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}

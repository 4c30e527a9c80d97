using Android.Hardware;
using Com.Alvolia.Face;

namespace Face.Forms.Droid
{
    public class FaceHelperBuilder
    {
        internal FaceEngine flEngine;
        internal FaceEngine ftEngine;
        internal FaceEngine frEngine;
        internal Camera.Size previewSize;
        internal string actionType;
        internal bool isBiopsies;
        internal FaceListener faceListener;

        public FaceHelperBuilder FlEngine(FaceEngine val) { flEngine = val; return this; }
        public FaceHelperBuilder FtEngine(FaceEngine val) { ftEngine = val; return this; }
        public FaceHelperBuilder FrEngine(FaceEngine val) { frEngine = val; return this; }
        public FaceHelperBuilder PreviewSize(Camera.Size val) { previewSize = val; return this; }
        public FaceHelperBuilder ActionType(string val) { actionType = val; return this; }
        public FaceHelperBuilder IsBiopsies(bool val) { isBiopsies = val; return this; }
        public FaceHelperBuilder FaceListener(FaceListener val) { faceListener = val; return this; }

        public FaceHelper Build()
        {
            return new FaceHelper(this);
        }
    }
}

using Android.Content;
using Android.Graphics;
using Android.Util;
using System.Collections.Generic;
using View = Android.Views.View;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Draws the face boxes over the camera preview.
    /// </summary>
    public class FaceRectView : View
    {
        private readonly List<DrawInfo> drawInfoList = new List<DrawInfo>();

        public FaceRectView(Context context) : base(context)
        {
        }

        public FaceRectView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            lock (drawInfoList)
            {
                foreach (var drawInfo in drawInfoList)
                {
                    DrawHelper.DrawFaceRect(canvas, drawInfo, 4);
                }
            }
        }

        public void clearFaceInfo()
        {
            lock (drawInfoList)
            {
                drawInfoList.Clear();
            }
            Post(Invalidate);
        }

        public void addFaceInfo(List<DrawInfo> faceInfoList)
        {
            lock (drawInfoList)
            {
                drawInfoList.AddRange(faceInfoList);
            }
            Post(Invalidate);
        }
    }
}

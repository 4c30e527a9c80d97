using Android.Content;
using Android.Graphics;
using System.Collections.Generic;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Maps face boxes from camera-frame coordinates to the view (turned by the display
    /// orientation, scaled to the view, mirrored for the front camera or when asked) and draws
    /// them.
    /// </summary>
    public class DrawHelper
    {
        private readonly int previewWidth, previewHeight, canvasWidth, canvasHeight, cameraId;
        private readonly bool isMirror, mirrorHorizontal, mirrorVertical;
        private int cameraDisplayOrientation;

        public DrawHelper(Context context, int previewWidth, int previewHeight, int canvasWidth, int canvasHeight,
            int cameraDisplayOrientation, int cameraId, bool isMirror, bool mirrorHorizontal, bool mirrorVertical)
        {
            this.previewWidth = previewWidth;
            this.previewHeight = previewHeight;
            this.canvasWidth = canvasWidth;
            this.canvasHeight = canvasHeight;
            this.cameraDisplayOrientation = cameraDisplayOrientation;
            this.cameraId = cameraId;
            this.isMirror = isMirror;
            this.mirrorHorizontal = mirrorHorizontal;
            this.mirrorVertical = mirrorVertical;
        }

        public int getCameraDisplayOrientation()
        {
            return cameraDisplayOrientation;
        }

        public void setCameraDisplayOrientation(int cameraDisplayOrientation)
        {
            this.cameraDisplayOrientation = cameraDisplayOrientation;
        }

        public Rect adjustRect(Rect ftRect)
        {
            if (ftRect == null)
            {
                return null;
            }
            bool turned = cameraDisplayOrientation % 180 != 0;
            int frameWidth = turned ? previewHeight : previewWidth, frameHeight = turned ? previewWidth : previewHeight;
            int l, t, r, b;
            switch (cameraDisplayOrientation)
            {
                case 90:
                    l = previewHeight - ftRect.Bottom; r = previewHeight - ftRect.Top; t = ftRect.Left; b = ftRect.Right;
                    break;
                case 180:
                    l = previewWidth - ftRect.Right; r = previewWidth - ftRect.Left; t = previewHeight - ftRect.Bottom; b = previewHeight - ftRect.Top;
                    break;
                case 270:
                    l = ftRect.Top; r = ftRect.Bottom; t = previewWidth - ftRect.Right; b = previewWidth - ftRect.Left;
                    break;
                default:
                    l = ftRect.Left; r = ftRect.Right; t = ftRect.Top; b = ftRect.Bottom;
                    break;
            }
            float sx = frameWidth == 0 ? 1 : (float)canvasWidth / frameWidth, sy = frameHeight == 0 ? 1 : (float)canvasHeight / frameHeight;
            var rect = new Rect((int)(l * sx), (int)(t * sy), (int)(r * sx), (int)(b * sy));
            if ((cameraId == 1) != isMirror ^ mirrorHorizontal)
            {
                rect.Set(canvasWidth - rect.Right, rect.Top, canvasWidth - rect.Left, rect.Bottom);
            }
            if (mirrorVertical)
            {
                rect.Set(rect.Left, canvasHeight - rect.Bottom, rect.Right, canvasHeight - rect.Top);
            }
            return rect;
        }

        public void draw(FaceRectView faceRectView, List<DrawInfo> drawInfoList)
        {
            if (faceRectView == null)
            {
                return;
            }
            faceRectView.clearFaceInfo();
            if (drawInfoList == null || drawInfoList.Count == 0)
            {
                return;
            }
            faceRectView.addFaceInfo(drawInfoList);
        }

        /// <summary>
        /// The box, and above it what is known: gender (0 male, 1 female), age and liveness.
        /// </summary>
        public static void DrawFaceRect(Canvas canvas, DrawInfo drawInfo, int faceRectThickness)
        {
            if (canvas == null || drawInfo == null)
            {
                return;
            }
            var paint = new Paint { Color = new Color(drawInfo.Color), StrokeWidth = faceRectThickness, AntiAlias = true };
            paint.SetStyle(Paint.Style.Stroke);
            canvas.DrawRect(drawInfo.Rect, paint);
            string text = drawInfo.Name ?? string.Join(",",
                drawInfo.Sex == 0 ? "MALE" : drawInfo.Sex == 1 ? "FEMALE" : "UNKNOWN",
                drawInfo.Age < 0 ? "UNKNOWN" : drawInfo.Age.ToString(),
                drawInfo.Liveness == 1 ? "ALIVE" : drawInfo.Liveness == 0 ? "NOT_ALIVE" : "UNKNOWN");
            paint.SetStyle(Paint.Style.Fill);
            paint.TextSize = drawInfo.Rect.Width() / 8f;
            canvas.DrawText(text, drawInfo.Rect.Left, drawInfo.Rect.Top - 10, paint);
        }
    }
}

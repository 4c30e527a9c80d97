/*
 * A drawing view that paints touch strokes into an off-screen bitmap, optionally over a photo
 * loaded from UrlPic, with undo, redo, clear and JPEG save. OnSizeChanged creates an Rgb565 bitmap
 * and its canvas, then calls UpdateView to lay down the photo or a white background. OnTouchEvent
 * grows a Path while the finger moves and, on release, commits it to the bitmap and to the list of
 * saved strokes. OnDraw shows the photo, the stroke bitmap and the stroke in progress.
 * _commondForPaint is a mode string ("Default", "Undo", "Redo", "EditPic" or empty) that controls
 * whether OnDraw re-applies the pen settings.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Com.Caltadex.App.Utils.Droid
{
    public class CanvasForDroid : View
    {
        /// <summary>
        /// 画笔颜色
        /// </summary>
        public Color CurrentLineColor { get; set; }

        /// <summary>
        /// 画笔宽度
        /// </summary>
        public float PenWidth { get; set; }

        /// <summary>
        /// Path of a photo file. UpdateView loads it once and then sets this back to null.
        /// </summary>
        public string UrlPic { get; set; }

        public CanvasForDroid(Context context) : base(context)
        {
            Start();
        }

        /// <summary>
        /// The stroke in progress. OnDraw draws it above the bitmap until the next Down replaces
        /// it.
        /// </summary>
        private Android.Graphics.Path DrawPath { get; set; }
        private Paint DrawPaint { get; set; }
        private Paint CanvasPaint { get; set; }

        Canvas DrawCanvas;
        Bitmap CanvasBitmap { get; set; }

        /// <summary>
        /// 记录最终变化
        /// </summary>
        Bitmap PicBitmap;
        /// <summary>
        /// Committed strokes in drawing order. UnDo replays all of them onto the cleared bitmap.
        /// </summary>
        List<DrawPathList> _savePath;
        /// <summary>
        /// Strokes removed by UnDo, most recent last, which ReDo takes back. Drawing a new stroke
        /// does not empty this list.
        /// </summary>
        List<DrawPathList> _deletePath;
        private string _commondForPaint;

        /// <summary>
        /// 构造方法初始化
        /// </summary>
        void Start()
        {
            CurrentLineColor = Color.Black;
            PenWidth = 5;
            _commondForPaint = "Default";
            DrawPaint = new Paint { Color = CurrentLineColor, AntiAlias = true, StrokeWidth = PenWidth };
            SetLayerType(LayerType.Software, null);
            DrawPaint.SetStyle(Paint.Style.Stroke);
            DrawPaint.StrokeJoin = Paint.Join.Round;
            DrawPaint.StrokeCap = Paint.Cap.Round;
            _savePath = new List<DrawPathList>();
            _deletePath = new List<DrawPathList>();
            CanvasPaint = new Paint { Dither = true };
        }

        /// <summary>
        /// 每次画板大小改变时重写
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            try
            {
                base.OnSizeChanged(w, h, oldw, oldh);
                // A fresh bitmap is made at each resize. Strokes from the old bitmap are not
                // copied over; UpdateView restores only the photo or the white background.
                CanvasBitmap = Bitmap.CreateBitmap(w, h, Bitmap.Config.Rgb565);
                DrawCanvas = new Canvas(CanvasBitmap);
                UpdateView();
            }
            catch (Exception e)
            {
                // Any exception during the resize is swallowed, so CanvasBitmap may stay null and
                // OnDraw then returns early.
                var msg = e.Message;
            }
        }

        /// <summary>
        /// 画布绘制
        /// </summary>
        /// <param name="canvas"></param>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (CanvasBitmap == null)
            {
                return;
            }

            // OnDraw re-applies color and width to DrawPaint only in "Default" mode. After a
            // stroke is committed the mode is empty, and new settings take effect through
            // initDrawPaint at the next touch.
            if (_commondForPaint == "Default")//默认画笔
            {
                DrawPaint.Color = CurrentLineColor;
                DrawPaint.StrokeWidth = PenWidth;
                _commondForPaint = "Default";
            }

            //保存修改图
            if (PicBitmap != null)
            {
                // The photo is drawn first. CanvasBitmap, which UpdateView already painted the
                // photo into, is then drawn over it at the same origin.
                canvas.DrawBitmap(PicBitmap, 0, 0, CanvasPaint);
            }
            canvas.DrawBitmap(CanvasBitmap, 0, 0, CanvasPaint);
            if (DrawPath != null)
            {
                canvas.DrawPath(DrawPath, DrawPaint);
            }
        }

        /// <summary>
        /// 触摸状态改变
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnTouchEvent(MotionEvent e)
        {
            // A new record is made for every event, but it is kept only on Up.
            DrawPathList drawPathList = new DrawPathList();

            //初始化画笔
            initDrawPaint();

            float _touchX = e.GetX();
            float _touchY = e.GetY();
            // The paint was just rebuilt from the current color and width, so each saved stroke
            // keeps its own Paint object.
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    //实例化Path对象
                    DrawPath = new Android.Graphics.Path();
                    DrawPath.Reset();
                    //移动Path路径节点到指定位置上
                    DrawPath.MoveTo(_touchX, _touchY);
                    break;
                case MotionEventActions.Move:
                    // A Move with no earlier Down finds DrawPath null and adds nothing.
                    DrawPath?.LineTo(_touchX, _touchY);
                    break;
                case MotionEventActions.Up:
                    //指定位置绘画
                    DrawCanvas?.DrawPath(DrawPath, DrawPaint);
                    // The path and paint are stored by reference. The next Down assigns a new
                    // Path, so the saved one is not changed any further.
                    drawPathList.path = DrawPath;
                    drawPathList.paint = DrawPaint;
                    //保留上一次绘制内容
                    _savePath.Add(drawPathList);
                    // The mode is cleared so OnDraw stops re-applying the pen settings.
                    _commondForPaint = "";
                    break;
                default:
                    // Any other action, such as Cancel, returns false and commits nothing.
                    return false;
            }
            Invalidate();
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="path"></param>
        public string Save(string path, string picName)
        {
            string result = string.Empty;
            using (MemoryStream outStream = new MemoryStream())
            {
                // Only CanvasBitmap is saved, as JPEG at quality 10 of 100. A loaded photo is
                // included because UpdateView painted it into this bitmap.
                CanvasBitmap.Compress(Bitmap.CompressFormat.Jpeg, 10, outStream);
                byte[] bytes = outStream.ToArray();
                DeviceEnvironmentForAndroid deviceEnvironmentForAndroid = new DeviceEnvironmentForAndroid();
                // picName is joined onto the folder path, and the method returns whatever
                // SaveImage returns.
                path = System.IO.Path.Combine(path, picName);
                result = deviceEnvironmentForAndroid.SaveImage(bytes, path);
            }
            return result;
        }

        /// <summary>
        /// 清除画布涂鸦部分
        /// </summary>
        public void ClearCanvas()
        {
            // Clear mode wipes every pixel of the stroke bitmap, then Src restores normal drawing
            // for CanvasPaint. The saved stroke list is kept, so a later UnDo paints those strokes
            // back.
            CanvasPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));
            DrawCanvas.DrawPaint(CanvasPaint);
            CanvasPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Src));
            if (PicBitmap == null)
            {
                // With no photo, the white background is restored in the same way as in
                // UpdateView.
                DrawCanvas.DrawColor(Color.White);
            }
            else
            {
                DrawCanvas.DrawBitmap(PicBitmap, new Matrix(), CanvasPaint);
                DrawCanvas.DrawBitmap(CanvasBitmap, new Matrix(), CanvasPaint);
            }
        }

        /// <summary>
        /// 还原
        /// </summary>
        public void ClearBitmap()
        {
            // Recycle frees the native pixels. Setting CanvasBitmap to null makes OnDraw return
            // early until the next OnSizeChanged.
            CanvasBitmap?.Recycle();
            CanvasBitmap = null;

            PicBitmap?.Recycle();
            PicBitmap = null;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public void UnDo()
        {
            // Once a photo is loaded the mode stays "EditPic"; otherwise it becomes "Undo".
            if (_commondForPaint != "EditPic")
            {
                _commondForPaint = "Undo";
            }
            // The bitmap is rebuilt from scratch: clear to the photo or white, then replay the
            // remaining strokes. For example, with strokes A, B and C, C moves to the deleted list
            // and A then B are redrawn.
            ClearCanvas();
            if (_savePath != null && _savePath.Any())
            {
                var lastPath = _savePath[_savePath.Count - 1];
                _deletePath.Add(lastPath);
                _savePath.Remove(lastPath);
                // After the loop, DrawPath is the last remaining stroke, which OnDraw draws again,
                // or null when no strokes remain.
                DrawPath = null;
                foreach (var item in _savePath)
                {
                    DrawPath = item.path;
                    // DrawPaint ends up as the paint of the last stroke until the next touch
                    // rebuilds it through initDrawPaint.
                    DrawPaint = item.paint;
                    DrawCanvas.DrawPath(DrawPath, DrawPaint);
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Loads the photo only when the file exists. UrlPic is then set to null, so a later resize
        /// draws the already loaded PicBitmap again instead of reading the file.
        /// </summary>
        public void UpdateView()
        {
            if (UrlPic != null)
            {
                var file = new Java.IO.File(UrlPic);
                if (file.Exists())
                {
                    // The photo is drawn at the origin at its own pixel size, with no scaling.
                    PicBitmap = BitmapFactory.DecodeFile(UrlPic);
                    DrawCanvas.DrawBitmap(PicBitmap, new Matrix(), CanvasPaint);
                    _commondForPaint = "EditPic";
                    UrlPic = null;
                }
            }
            else if (PicBitmap != null)
            {
                DrawCanvas.DrawBitmap(PicBitmap, new Matrix(), CanvasPaint);
            }
            else
            {
                DrawCanvas.DrawColor(Color.White);
            }
            Invalidate();
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void ReDo()
        {
            if (_commondForPaint != "EditPic")
            {
                _commondForPaint = "Redo";
            }
            // With an empty deleted list nothing happens, not even a redraw.
            if (_deletePath.Any())
            {
                var lastPath = _deletePath[_deletePath.Count - 1];
                _savePath.Add(lastPath);
                DrawPath = lastPath.path;
                DrawPaint = lastPath.paint;
                // The restored stroke is drawn on top of the current bitmap without clearing it.
                // It is appended to _savePath, so a later UnDo removes it first.
                DrawCanvas.DrawPath(DrawPath, DrawPaint);
                _deletePath.Remove(lastPath);
                Invalidate();
            }
        }

        /// <summary>
        /// 切换默认画笔
        /// </summary>
        public void Defaults()
        {
            initDrawPaint();
            // Returns to "Default" mode so OnDraw again applies CurrentLineColor and PenWidth on
            // each draw.
            _commondForPaint = "Default";
        }

        /// <summary>
        /// 初始化画笔
        /// </summary>
        private void initDrawPaint()
        {
            DrawPaint = new Paint { Color = CurrentLineColor, AntiAlias = true, StrokeWidth = PenWidth };
            DrawPaint.SetStyle(Paint.Style.Stroke);
            DrawPaint.StrokeJoin = Paint.Join.Round;
            DrawPaint.StrokeCap = Paint.Cap.Round;
        }

        /// <summary>
        /// One committed stroke together with the paint it was drawn with.
        /// </summary>
        private class DrawPathList
        {
            public Android.Graphics.Path path { get; set; }
            public Paint paint { get; set; }
        }
    }
}

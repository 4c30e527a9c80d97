/*
 * Draws a horizontal progress bar for a HorizontalProgressBar on Android: a ProgressColor line for
 * the part done, an optional text label that rides at the end of that line, and a NormalColor line
 * for the rest. All drawing happens in OnDraw on a canvas whose origin is moved to the left edge
 * at mid-height. The text's measured width is taken out of the usable length before the progress
 * share is applied. When the progress end plus the label would reach the right end, the end point
 * is clamped and the NormalColor line is left out.
 */
using Android.Graphics;
using Android.Views;
using Com.Caltadex.App.UIControlViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using Rect = Android.Graphics.Rect;

namespace Com.Caltadex.App.Andrioid
{
    public class HorizontalProgressBarRenderer : ViewRenderer<HorizontalProgressBar, View>
    {
        public HorizontalProgressBarRenderer()
        {
            this.SetWillNotDraw(false);
        }

        //override函数OnElemnetChanged
        protected override void OnElementChanged(ElementChangedEventArgs<HorizontalProgressBar> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                View view = new View(Forms.Context);
                SetNativeControl(view);
            }
        }

        //override函数OnDraw
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);
            Rect rect = new Rect();
            GetDrawingRect(rect);

            // This fixed 10-pixel value is used both as a margin taken off the total width and as
            // the x where the progress line starts.
            int projectTotalWidth = 10; // 完成的进度长度
            int totalWidtd = rect.Width() - projectTotalWidth; // 进度条总长度
            int startX = rect.Left; // 画图开始的x坐标
            int totalHeight = rect.Height(); // 控件高度
            // This is the gap reserved around the label, 20 plus the margin, or 0 when the text is
            // hidden. It is separate from textWidht, the measured width of the text itself.
            int textWidth = Element.IsTextVisible ? 20 + projectTotalWidth : 0; // 文字栏位宽度

            // 是否还有空间展示默认进度条
            bool hasNormalProgress = true;

            // 将画布移到(startX, totalHeight / 2)处开始进行绘制
            canvas.Save();
            canvas.Translate(startX, totalHeight / 2);

            //进度文字画笔
            var progressPaint = new Paint();
            progressPaint.Color = Element.ProgressColor.ToAndroid();
            progressPaint.SetStyle(Paint.Style.Fill);
            progressPaint.TextSize = Element.TextSize * 10;
            progressPaint.FakeBoldText = Element.IsTextBlod;
            progressPaint.AntiAlias = true;
            String text = Element.Text;
            var textWidht = Element.IsTextVisible ? progressPaint.MeasureText(text) : 0; // 文字宽度
            // This is half of (descent + ascent), which is negative for typical fonts. Drawing at
            // y = -descent shifts the baseline down so the text is centred on the bar's axis.
            var descent = (progressPaint.Descent() + progressPaint.Ascent()) / 2; // 文字偏移算出的值

            // 进度占总进度的百分比
            float progressPercent = Convert.ToSingle(Element.Progress) / 100;
            // 进度占比画笔的起始点
            float projectPaintStartX = (totalWidtd - textWidht) * progressPercent + projectTotalWidth;

            // 如果进度条的长度大于总长度时，将不显示默认进度条
            if ((projectPaintStartX + textWidht) >= totalWidtd)
            {
                // At progress 100 in the same example, 270 + 40 reaches 300, so the end point is
                // clamped to 300 - 40 - 10 = 250.
                projectPaintStartX = totalWidtd - textWidht - projectTotalWidth;
                hasNormalProgress = false;
            }
            if (Element.IsTextVisible)
                canvas.DrawText(text, projectPaintStartX + textWidth / 2, 0 - descent, progressPaint);

            int barSize = Element.BarSize * 10;
            // 默认进度条
            if (hasNormalProgress)
            {
                //可见进度条画笔
                var normalPaint = new Paint();
                normalPaint.Color = Element.NormalColor.ToAndroid();
                normalPaint.SetStyle(Paint.Style.Fill);
                normalPaint.AntiAlias = true;
                normalPaint.StrokeWidth = barSize;
                normalPaint.StrokeCap = Paint.Cap.Round;
                // The remaining line starts after the end point, the reserved gap and the text
                // width (140 + 30 + 40 = 210 in the example) and runs to totalWidtd.
                canvas.DrawLine(projectPaintStartX + textWidth + textWidht, 0, totalWidtd, 0, normalPaint);

            }

            var progressPaint2 = new Paint();
            progressPaint2.Color = Element.ProgressColor.ToAndroid();
            // 进度条模式为填充
            progressPaint2.SetStyle(Paint.Style.Fill);
            progressPaint2.AntiAlias = true;
            progressPaint2.StrokeCap = Paint.Cap.Round;
            progressPaint2.StrokeWidth = barSize;
            // The done part always starts at x = 10, so at progress 0 it is a zero-length line
            // that shows only its round caps.
            canvas.DrawLine(projectTotalWidth, 0, projectPaintStartX, 0, progressPaint2);
            canvas.Restore();
        }
    }
}

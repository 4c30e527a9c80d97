/*
 * Draws a circular progress indicator for a Xamarin.Forms CircleProgressBar on Android by painting
 * straight onto the renderer's canvas. OnElementChanged only attaches an empty native View, and
 * all the visuals come from OnDraw, which the constructor enables. OnDraw puts a percentage label
 * at the centre, a NormalColor arc for the part not yet done, and a ProgressColor arc that starts
 * at the top and runs clockwise. Element sizes (TextSize, Radius, BarSize) are multiplied by 10 to
 * get pixel values.
 */
using Android.Graphics;
using Android.Views;
using Com.Caltadex.App.UIControlViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace Com.Caltadex.App.Andrioid
{
    public class CircleProgressBarRenderer : ViewRenderer<CircleProgressBar, View>
    {
        public CircleProgressBarRenderer()
        {
            // Renderers are view groups, which skip OnDraw by default, so without this call
            // nothing would be painted.
            this.SetWillNotDraw(false);
        }

        //override函数OnElemnetChanged
        protected override void OnElementChanged(ElementChangedEventArgs<CircleProgressBar> e)
        {
            base.OnElementChanged(e);

            // The native view is created only while none exists, so later element changes reuse
            // it.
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
            canvas.Save();
            // Moving the origin to the centre lets the text and the arc bounds be placed
            // symmetrically around (0,0).
            canvas.Translate(Width / 2f, Height / 2f);
            var progressPaint = new Paint();
            progressPaint.Color = Element.ProgressColor.ToAndroid();
            progressPaint.SetStyle(Paint.Style.Fill);
            progressPaint.TextSize = Element.TextSize * 10;
            progressPaint.FakeBoldText = Element.IsTextBlod;
            progressPaint.AntiAlias = true;
            String text = Element.Progress.ToString() + "%";
            var textWidth = progressPaint.MeasureText(text);
            // Ascent is negative, so the sum is usually negative. For example, ascent -30 and
            // descent 8 give -22, and -(-22)/2 = 11 lowers the baseline so the glyphs sit centred
            // on y = 0.
            var fontInterval = progressPaint.Descent() + progressPaint.Ascent() ;
            canvas.DrawText(text, -textWidth / 2, -fontInterval/2, progressPaint);

            int circleR = Element.Radius * 10; ;
            RectF rectF = new RectF(-circleR, -circleR, circleR, circleR);
            // Progress 25 gives 25 / 100 * 360 = 90 degrees of sweep.
            float sweepAngle = Convert.ToSingle(Element.Progress) / 100 * 360;
            int barSize = Element.BarSize * 10;
            // At full progress there is no remaining part, so the background arc is skipped.
            if (sweepAngle != 360)
            {
                //画默认的圆弧
                var normalArcPaint = new Paint();
                normalArcPaint.Color = Element.NormalColor.ToAndroid();
                normalArcPaint.SetStyle(Paint.Style.Stroke);
                normalArcPaint.AntiAlias = true;
                normalArcPaint.StrokeWidth = barSize;
                // Android measures angles clockwise from 3 o'clock, so 270 is the top. With 90
                // degrees done, the remainder starts at 360 and sweeps 270.
                canvas.DrawArc(rectF, sweepAngle + 270, 360 - sweepAngle, false, normalArcPaint);
            }
            //画进度的圆弧
            var progressArcPaint = new Paint();
            progressArcPaint.Color = Element.ProgressColor.ToAndroid();
            progressArcPaint.SetStyle(Paint.Style.Stroke);
            progressArcPaint.AntiAlias = true;
            progressArcPaint.StrokeCap = Paint.Cap.Round;
            progressArcPaint.StrokeWidth = barSize;
            // This arc is drawn last so its round caps overlap the background arc.
            canvas.DrawArc(rectF, 270, sweepAngle, false, progressArcPaint);

            canvas.Restore();
        }
    }
}

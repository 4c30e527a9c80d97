/*
 * Paints a rounded rectangle filled with BorderColor and puts the element's Text centred inside
 * it, for a CornredView on Android. As in the other renderers here, the native control is an empty
 * View and everything is drawn in OnDraw, which the constructor enables.
 */
using Android.Graphics;
using Android.Views;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using Rect = Android.Graphics.Rect;

namespace Com.Caltadex.App.Andrioid
{
    public class CornredViewRenderer : ViewRenderer<CornredView, View>
    {

        public CornredViewRenderer()
        {
            SetWillNotDraw(false);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CornredView> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
            {
                View view = new View(Forms.Context);
                SetNativeControl(view);
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            Rect rect = new Rect();
            GetDrawingRect(rect);
            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.StrokeWidth = (float)Element.BorderWidth;
            canvas.Save();

            paint.SetStyle(Paint.Style.FillAndStroke);
            paint.Color = Element.BorderColor.ToAndroid();
            // The rectangle is inset one pixel from the drawing rect on every side.
            RectF rectF = new RectF(rect.Left + 1, rect.Top + 1, rect.Right - 1, rect.Bottom - 1);
            // FillAndStroke with BorderColor fills the whole shape in that colour. BorderRadius *
            // 10 is used as both the x and the y corner radius.
            canvas.DrawRoundRect(rectF, Element.BorderRadius * 10, Element.BorderRadius * 10, paint);

            //绘制文字
            Paint textPaint = new Paint();
            textPaint.SetStyle(Paint.Style.Fill);
            textPaint.TextSize = 26;
            textPaint.AntiAlias = true;
            //文字水平居中
            string text = Element.Text;
            float textWidth = textPaint.MeasureText(text);
            // The centring uses only the rectangle's width and does not add its left edge, so it
            // assumes the drawing rect starts at 0.
            float x = (rectF.Width() - textWidth) / 2;
            //文字垂直居中
            float fontHeight = textPaint.Descent() + textPaint.Ascent();
            // For a height of 100 with ascent -24 and descent 6, the sum is -18 and y = (100 + 18)
            // / 2 = 59, which places the baseline so the text appears vertically centred.
            float y = (rectF.Height() - fontHeight) / 2;
            canvas.DrawText(text, x, y, textPaint);

            canvas.Restore();
        }
    }
}

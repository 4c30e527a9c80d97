/*
 * Forwards each ICanvasImageHandle call to the CanvasForDroid passed to the constructor, which
 * holds all drawing state. ClearAll maps to ClearBitmap, which releases both bitmaps rather than
 * only wiping strokes.
 */
namespace Com.Caltadex.App.Utils.Droid
{
    public class SavePicDroid : ICanvasImageHandle
    {
        private CanvasForDroid Canvas;

        public SavePicDroid(CanvasForDroid canvas)
        {
            this.Canvas = canvas;
        }

        public string SavePic(string sourcePath, string picName)
        {
            // Returns the result of CanvasForDroid.Save for picName inside sourcePath.
            return Canvas.Save(sourcePath, picName);
        }

        /// <summary>
        /// 清除画布
        /// </summary>
        public void ClearCanvas()
        {
            Canvas.ClearCanvas();
        }

        /// <summary>
        /// 还原
        /// </summary>
        public void ClearAll()
        {
            Canvas.ClearBitmap();
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public void Undo()
        {
            Canvas.UnDo();
        }

        /// <summary>
        /// 恢复
        /// </summary>
        public void Redo()
        {
            Canvas.ReDo();
        }

        /// <summary>
        /// 默认
        /// </summary>

        public void Defaults()
        {
            Canvas.Defaults();
        }
    }
}

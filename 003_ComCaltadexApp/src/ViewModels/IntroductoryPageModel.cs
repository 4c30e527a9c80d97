/*
 * Plain data for one introductory page: its background color, its picture and a flag that marks
 * the final page.
 */
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class IntroductoryPageModel
    {

        public Color Background { get; set; }
        /// <summary>
        /// 判断是否为最后一页
        /// </summary>
        public bool IsLastPage { get; set; }
        /// <summary>
        /// 描述图片
        /// </summary>
        public ImageSource ImageSource { get; set; }
    }
}

/*
 * A view model whose only member is a command that runs the inherited FinishHandle each time it is
 * invoked.
 */
using Com.Caltadex.App.Utils;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class DownloadQCodeViewModel: BaseViewModels
    {

        /// <summary>
        /// 返回前一页面
        /// </summary>
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }

    }
}

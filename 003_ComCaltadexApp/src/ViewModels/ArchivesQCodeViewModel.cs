/*
 * Exposes only a finish command, which wraps the inherited FinishHandle in a new SafeCommand.
 */
using Com.Caltadex.App.CommonUtils;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class ArchivesQCodeViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
    }
}

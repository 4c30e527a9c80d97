using Com.Caltadex.App.Constant;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// Shows an offline-map row in that state: the status text (the download button acts on
        /// it), the list it stands in, and whether a tap on it starts a download.
        /// </summary>
        public static OfflineCity InitCityStatus(OfflineCity city, OfflineStatusEnum status)
        {
            switch (status)
            {
                case OfflineStatusEnum.NotDownload:
                    city.Status = "下载";
                    break;
                case OfflineStatusEnum.Empty:
                case OfflineStatusEnum.Created:
                    city.Status = string.Empty;
                    break;
                case OfflineStatusEnum.Checking:
                    city.Status = "正在检查";
                    break;
                case OfflineStatusEnum.Downloading:
                case OfflineStatusEnum.Pause:
                    city.Status = "正在下载";
                    break;
                case OfflineStatusEnum.Suspend:
                    city.Status = "已暂停";
                    break;
                case OfflineStatusEnum.DownloadFail:
                    city.Status = "下载失败";
                    break;
                case OfflineStatusEnum.UpdateNeeded:
                case OfflineStatusEnum.HasUpdated:
                    city.Status = "更新下载";
                    break;
                default:
                    city.Status = "已下载";
                    break;
            }
            bool finished = status == OfflineStatusEnum.Downloaded || status == OfflineStatusEnum.FinishDownloaded || status == OfflineStatusEnum.Updated;
            city.GroupName = finished ? "下载完成" : "正在下载";
            city.ClickFlag = status == OfflineStatusEnum.NotDownload;
            return city;
        }
    }
}

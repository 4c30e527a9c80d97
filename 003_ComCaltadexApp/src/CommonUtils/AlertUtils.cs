using Com.Caltadex.App.Utils;
using Xamarin.Forms;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Shows toasts and alerts on the main thread, from any thread.
    /// </summary>
    public static class AlertUtils
    {
        public static void DisplayAlert(DisplayToastOptionModel option)
        {
            Device.BeginInvokeOnMainThread(() => AppNatureProxy.GetInstance().ToastShow(option.Message, option.LongShow));
        }

        public static void DisplayAlert(DisplayAlertOptionModel option)
        {
            if (string.IsNullOrEmpty(option?.Message))
            {
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                bool ok = true;
                if (option.Type == DisplayAlertOptionTypeEnum.Cancel)
                {
                    ok = await Application.Current.MainPage.DisplayAlert("提示", option.Message, option.OkText, "取消");
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("提示", option.Message, option.OkText);
                }
                if (ok)
                {
                    option.OkHandle?.Invoke();
                }
            });
        }
    }
}

using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The rectification record of a material (its id), kept on the device until the rectification is submitted:
    /// editable while IsEnable, its content required.
    /// </summary>
    public class RectificationRecordViewModel : BaseViewModels
    {
        private readonly IRectificationRecordInfoBLL rectificationRecordInfoBLL = RectificationRecordInfoBLL.GetInstance();

        public RectificationRecordInfo Record { get; }

        public bool IsEnable { get; }

        public RectificationRecordViewModel(string id, bool isEnable)
        {
            IsEnable = isEnable;
            Record = rectificationRecordInfoBLL.GetRectificationRecordInfos(id) ?? new RectificationRecordInfo { Id = id, MainId = id, RectificationTime = DateTime.Now.ToString("yyyy-MM-dd") };
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SaveCommand => new SafeCommand(para =>
        {
            if (!IsEnable)
            {
                Pop(true);
                return;
            }
            if (string.IsNullOrWhiteSpace(Record.RectificationContent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请填写整改情况", false));
                return;
            }
            rectificationRecordInfoBLL.SaveRectificationRecordInfo(Record);
            Pop(true);
        }, true);
    }
}

using System;
using System.Linq;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Replaces one material row of a point (the replace page) with a material picked from the
    /// libraries: the add-material page's search and stores, the picked material saved in the
    /// row's place, part, parent, state and quantity.
    /// </summary>
    public class UpdateMaterialViewModel : AddMaterialViewModel
    {
        private static readonly ILogger _logger = LoggerFactory.GetLogger(typeof(UpdateMaterialViewModel));

        private readonly IMaterialDetailBll _detail = MaterialDetailBll.GetInstance();

        private readonly RecordModel _recordModel;

        public UpdateMaterialViewModel(string pointId, RecordModel recordModel)
            : base(pointId, recordModel.Type, recordModel.ParentId, recordModel.Part, recordModel.TemplateId)
        {
            _recordModel = recordModel;
        }

        public new SafeCommand SaveCommand => new SafeCommand(SaveMethod, true);

        private async void SaveMethod(object obj)
        {
            try
            {
                var selected = G_Model.MaterialList?.Where(m => m.IsSelected).ToList();
                if (selected == null || selected.Count != 1)
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "请选中一条替换的材料！", "确定");
                    return;
                }
                _detail.UpdateMaterial(selected, G_Model, _recordModel);
                await Application.Current.MainPage.DisplayAlert("提示", "替换成功！", "确定");
                Pop(true);
            }
            catch (Exception ex)
            {
                _logger.Logger_Error(new Exception("method:SaveMethod, details:ex:" + ex.Message, ex));
            }
        }
    }
}

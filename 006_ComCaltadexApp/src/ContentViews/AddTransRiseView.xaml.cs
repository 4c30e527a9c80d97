/*
 * Panel view bound to the shared BaiduMapViewModel that links a main tower picker and a side tower
 * picker. Changing the main picker reloads the side picker's items from TransformerBLL, leaving
 * out the main tower's key. Changing the side picker writes the distance between the two towers'
 * EndLatLng into LabelDJText, or clears the label when either picker is unset.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.ContentViews
{
    public partial class AddTransRiseView : ContentView
    {
        private BaiduMapViewModel viewModel;

        private readonly ITransformerBLL _transformerBll = TransformerBLL.GetInstance();
        public AddTransRiseView(BaiduMapViewModel mapPageModel)
        {
            InitializeComponent();
            BindingContext = mapPageModel;
            viewModel = mapPageModel;
        }
        /// <summary>
        /// 主杆选择变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainSourceChanged(object sender, EventArgs e)
        {
            var picker = (UIControlViews.UserDefinedPicker)sender;
            if (picker != null)
            {
                // 从源头使得数据联动
                var IsExist = viewModel.mapPageModel.IsReformSurveyMode ? 1 : 0;
                // The survey flag is passed as 1 in reform survey mode and as 0 otherwise.
                var maintowerinfo = _transformerBll.InitEnableSideTowerPickerSource(viewModel.bMapPage.ZoneInfoParamIn.SurveyId, IsExist);
                // The side list is rebuilt from the BLL each time rather than filtered in place,
                // so a tower left out by an earlier main choice comes back.
                fgPicker_addTrans.ItemsSource = maintowerinfo.FindAll(f => { return f.Key != picker.SelectedItem; });
            }
        }
        /// <summary>
        /// 副杆选择变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SideSourceChanged(object sender, EventArgs e)
        {
            // A side key of "0" is treated like no selection, so choosing it blanks the distance
            // label.
            if (zgPicker_addTrans.SelectedIndex == -1 || fgPicker_addTrans.SelectedIndex == -1 || string.IsNullOrEmpty(zgPicker_addTrans.SelectedItem) || fgPicker_addTrans.SelectedItem == "0")     //未选择
            {
                viewModel.mapPageModel.LabelDJText = "";
                return;
            }
            //根据主杆副杆的下拉框的listitemkey找到value值
            var mainTower = DynamicModelUtils.GetDynamicModelByProperty<PullDownListEntity>(zgPicker_addTrans.ItemsSource, zgPicker_addTrans.SelectedItem, "Key");
            var sideTower = DynamicModelUtils.GetDynamicModelByProperty<PullDownListEntity>(fgPicker_addTrans.ItemsSource, fgPicker_addTrans.SelectedItem, "Key");
            if (mainTower != null && sideTower != null)
            {
                viewModel.mapPageModel.LabelDJText = CoordinateUtils.CalCoodinateDistance(mainTower.EndLatLng, sideTower.EndLatLng).ToString();
            }
        }
    }
}

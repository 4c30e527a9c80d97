using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 变台BLL接口规范
    /// </summary>
    public interface ITransformerBLL : IPileBLL
    {
        /// <summary>
        /// 根据SurveyId获取TransformerDetail表详情
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        TransformerDetail GetTransformerDetailByMainId(PointInfo point);
        /// <summary>
        /// 新增单个Point到PointInfo表中
        /// </summary>
        /// <param name="point"></param>
        void SaveSinglePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);
        /// <summary>
        /// 保存变台到变压器relation code表
        /// </summary>
        /// <param name="transformDetail"></param>
        void UpdateTransformRelationCode(TransformerDetail transformDetail, string codeType, string rodCode);

        /// <summary>
        /// 为侧边杆塔pickerView选择赋值
        /// </summary>
        /// <param name="SurveyId"></param>
        /// <returns></returns>
        List<PullDownListEntity> InitSideTowerPickerSource(string SurveyId);
        /// <summary>
        /// 为侧边新增点的pickerView选择赋值
        /// </summary>
        /// <returns></returns>
        List<PullDownListEntity> InitEnableSideTowerPickerSource(string SurveyId, int reformFlag);
        /// <summary>
        /// Saves a point received from project sync, with its cell models; kept apart from
        /// SaveSinglePointInfo, which saves a point added on the device. Only the signature is
        /// declared here, so what differs between the two writes is left to the implementing class.
        /// </summary>
        void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList);


    }
}

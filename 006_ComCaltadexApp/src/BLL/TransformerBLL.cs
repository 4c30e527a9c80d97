/*
 * Serves transformer points. It loads a TransformerDetail by point id, rewrites one relation row,
 * and builds sorted picker sources of candidate poles. It also shapes summary and list entities.
 * Each picker source starts with a "无" entry keyed "0" and keeps only poles whose FormValue is
 * non-empty. The summary resolves the main and sub pole ids to codes and, when both poles are
 * found, their distance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    public class TransformerBLL : PileBase,ITransformerBLL
    {

        #region 字段
        /// <summary>
        /// Shared instance, created once when the type is initialized and handed out by
        /// GetInstance.
        /// </summary>
        static readonly TransformerBLL _instance = new TransformerBLL();
        #endregion 字段

        #region 构造
        /// <summary>
        /// Returns the shared instance; the branch that builds a new, unshared TransformerBLL runs
        /// only if the type-initialized field is null.
        /// </summary>
        public static TransformerBLL GetInstance()
        {
            if (_instance == null)
            {
                return new TransformerBLL();
            }

            return _instance;
        }
        #endregion 构造

        #region 方法：根据Id查询属性Detail
        /// <summary>
        /// 根据id查询属性信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public TransformerDetail GetTransformerDetailByMainId(PointInfo point)
        {
            // Every row whose MainId equals point.Id is loaded from SQLite and converted to a
            // TransformerDetail; the survey id and the current local time are stamped afterwards.
            var transformDetail = (TransformerDetail)CellModelInfoForPointDao.Instance(DbEnum.Sqlite).GetByColumnValue("MainId", point.Id);
            transformDetail.SureyInfoId = point.SurveyId;
            transformDetail.SureyTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return transformDetail;
        }
        #endregion 方法：根据id查询

        #region 方法： 修改配变的所属关系

        public void UpdateTransformRelationCode(TransformerDetail transformDetail, string codeType, string rodCode)
        {
            // Loads all rows of the transformer's point by PointInfoId and takes the first whose
            // Key equals codeType; such a row must exist, because its FormValue is set at once.
            var modelInfo = CellModelInfoForPointDao.Instance(DbEnum.Sqlite).GetByColumnValue("MainId", transformDetail.PointInfoId).Where(x => x.Key == codeType).FirstOrDefault();
            modelInfo.FormValue = rodCode;
            // Only this single row is written back, with rodCode as its new FormValue; the point's
            // other rows stay untouched.
            CellModelInfoForPointDao.Instance(DbEnum.Sqlite).Update(modelInfo, false);
        }
        #endregion

        #region 方法：获取配变的所属父杆选择的 PickSource
        public List<PullDownListEntity> InitSideTowerPickerSource(string SurveyId)
        {
            // Every rod point of the survey is a candidate here.
            var pointList = CellModelForSurveyDao.Instance(DbEnum.Sqlite).GetAllRodPointList(SurveyId);
            return GetSideTowerPickerSource(pointList);
        }

        public List<PullDownListEntity> InitEnableSideTowerPickerSource(string SurveyId,int reformFlag)
        {
            // Only points that GetTransformPointList returns for this survey and reform flag are
            // candidates.
            var pointList = CellModelForSurveyDao.Instance(DbEnum.Sqlite).GetTransformPointList(SurveyId, reformFlag);
            return GetSideTowerPickerSource(pointList);
        }

        #region 方法：构建 SideTowerPickerSource

        private List<PullDownListEntity> GetSideTowerPickerSource(List<CellModelInfoForPointExtand> pointList)
        {
            var pullDownListEntities = new List<PullDownListEntity>
            {
                new PullDownListEntity
                {
                    Key = "0",
                    Value = "无"
                }
            };
            // Null or empty lists still return the single "无" entry keyed "0", so the picker
            // always offers a no-parent choice.
            if (pointList == null || pointList.Count == 0)
            {
                return pullDownListEntities;
            }
            foreach (var x in pointList)
            {
                // Points with an empty FormValue are left out, since that value is the displayed
                // text; each kept entry carries the point's MainId as key, its coordinate and its
                // SortCode.
                if (!string.IsNullOrEmpty(x.FormValue))
                {
                    var pullDownListEntity = new PullDownListEntity
                    {
                        Key = x.MainId,
                        EndLatLng = new Coordinate(x.Latitude, x.Longitude),
                        Value = x.FormValue,
                        Code = x.SortCode
                    };
                    pullDownListEntities.Add(pullDownListEntity);
                }
            }

            // The whole list is sorted, including the "无" entry, so where that entry ends up
            // depends on PullDownListEntityComparer.
            PullDownListEntityComparer comparer = PullDownListEntityComparer.Instance();
            pullDownListEntities.Sort(comparer);

            return pullDownListEntities;
        }
        #endregion 方法：构建 SideTowerPickerSource

        #endregion 方法：获取支杆支接选择的 PickSource

        #region 方法：获取配变作业列表实体

        /// <summary>
        /// 获取单个配变的模型信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            var pointSurveyInfo = new PointSurveyInfo();
            var cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            // MAIN_ROD_ID and SUB_ROD_ID hold pole point ids, which are resolved below both to
            // codes and to point records.
            var mainId = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "MAIN_ROD_ID", "Key", "FormValue");
            var mainCode = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "MAIN_ROD_ID", "Key", "FormValue");
            var subId = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "SUB_ROD_ID", "Key", "FormValue");
            pointSurveyInfo.MainTowerCode = _pointBll.GetPointCodeByMainId(mainId);
            pointSurveyInfo.SideTowerCode = _pointBll.GetPointCodeByMainId(subId);
            var mainPoint = _pointBll.FindPointInfo(mainId);
            var subPoint = _pointBll.FindPointInfo(subId);
            // Distance is empty when either pole is not found; otherwise it is
            // CalCoodinateDistance of the two poles' latitude and longitude, turned to text with
            // ToString, so its unit and format follow that method.
            pointSurveyInfo.Distance = mainPoint == null || subPoint == null ? string.Empty : Com.Caltadex.App.CommonUtils.CoordinateUtils.CalCoodinateDistance(mainPoint.Latitude, mainPoint.Longitude, subPoint.Latitude, subPoint.Longitude).ToString();
            pointSurveyInfo.MainTowerId = mainId;
            pointSurveyInfo.SideTowerId = subId;
            // These flags show the transformer layout and hide the code name and edit layouts.
            pointSurveyInfo.IsShowTransformer = true;
            pointSurveyInfo.IsShowCodeName = false;
            pointSurveyInfo.IsShowEditLayout = false;
            return pointSurveyInfo;
        }

        /// <summary>
        /// 获取作业列表单个点实体
        /// </summary>
        /// <param name="cellModelInfoList"></param>
        /// <returns></returns>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            var pointListEntity = new PointListEntity();
            // The first row supplies sort code and id, so at least one row is required; PointCode
            // is not set, and the type label is fixed.
            pointListEntity.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            var state = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "TRANSFORMER_STATE", "Key", "FormValue");
            // The state text comes from the "BYQZT" list of "transformerMeta" for the
            // TRANSFORMER_STATE value.
            pointListEntity.PointState = MetaDataUtils.GetSurveyMetaDataByKey(state, "transformerMeta", "BYQZT");
            pointListEntity.PointId = cellModelInfoList.FirstOrDefault().MainId;
            pointListEntity.PointType = "变压器";
            return pointListEntity;
        }
        #endregion 方法：配变

    }
}

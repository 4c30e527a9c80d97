/*
 * Builds feature-point views from stored cell-model rows. It fills a FeatureDetail's
 * dropdown-backed properties from the "featureMeta" metadata group, maps a feature type code to an
 * image name, and loads a FeatureDetail by point id. It also turns a point's rows into the summary
 * and list entities shown for a survey. Apart from the static instance, the only shared state is
 * _pointBll, inherited from PileBase. Each method reads its own rows, so the calls need no fixed
 * order.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Com.Caltadex.App.BLL
{
    public class FeatureBLL : PileBase,IFeatureBLL
    {
        #region 属性
        /// <summary>
        /// Shared instance, created once when the type is initialized and handed out by
        /// GetInstance.
        /// </summary>
        static readonly FeatureBLL _instance = new FeatureBLL();
        #endregion 属性

        #region 构造
        /// <summary>
        /// Returns the shared instance; because _instance is assigned at type initialization, the
        /// branch that builds a new, unshared FeatureBLL runs only if that field is null.
        /// </summary>
        public static FeatureBLL GetInstance()
        {
            if (_instance == null)
            {
                return new FeatureBLL();
            }
            return _instance;
        }
        #endregion 构造

        #region 方法：初始化下拉

        #region 初始化下拉
        /// <summary>
        /// 初始化下拉
        /// </summary>
        /// <param name="featureDetail"></param>
        public void InitSelectValue(FeatureDetail featureDetail)
        {
            // All metadata of the "featureMeta" group is loaded once and reused for every enum
            // member in the loop below.
            var surveyMetaData = CommonUtils.MetaDataUtils.GetSurveyMetaDataByGroup("featureMeta");
            // Runtime properties are read once through reflection and passed to each update, so
            // they are not queried again per member.
            var properties = featureDetail.GetType().GetRuntimeProperties();
            //赋值
            foreach (FeatureMetaEnum enumMetaKey in Enum.GetValues(typeof(FeatureMetaEnum)))
            {
                // Each FeatureMetaEnum member goes to ReflexUtils.UpdateMemberValue with the
                // cached properties and metadata; nothing is returned, so any change lands on
                // featureDetail itself.
                CommonUtils.ReflexUtils.UpdateMemberValue(featureDetail, enumMetaKey, properties, surveyMetaData);
            }
        }
        #endregion

        #region 根据地物类型获取地物点类型的图片名
        public string GetImageNameByFeatureType(string featureType)
        {
            string imageName;
            // Maps type codes "1" to "10" to image names; for example "4" gives "road". Code "1",
            // any unlisted string and a null featureType all end as "normal", because a null
            // string falls to default.
            switch (featureType)
            {
                case "1":
                    imageName = "normal";
                    break;
                case "2":
                    imageName = "house";
                    break;
                case "3":
                    imageName = "hillside";
                    break;
                case "4":
                    imageName = "road";
                    break;
                case "5":
                    imageName = "river";
                    break;
                case "6":
                    imageName = "tree";
                    break;
                case "7":
                    imageName = "railway";
                    break;
                case "8":
                    imageName = "powerline";
                    break;
                case "9":
                    imageName = "communicationline";
                    break;
                case "10":
                    imageName = "cashcrop";
                    break;
                default:
                    imageName = "normal";
                    break;
            }
            return imageName;
        }
        #endregion

        #endregion 方法：初始化下拉

        #region 方法：PointDetail 编辑 转化

        /// <summary>
        /// 根据MainId查询当前点的配置属性
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public FeatureDetail GetFeatureDetailByMainId(PointInfo point)
        {
            // Every row whose MainId equals point.Id is loaded from SQLite and converted to a
            // FeatureDetail by an explicit conversion from the row list.
            var featureDetail = (FeatureDetail)CellModelInfoForPointDao.Instance(DbEnum.Sqlite).GetByColumnValue("MainId", point.Id);
            // The survey id and the current local time (yyyy-MM-dd HH:mm:ss, 24-hour) are stamped
            // on the result, so SureyTime records when the detail was loaded, not when it was
            // stored.
            featureDetail.SureyInfoId = point.SurveyId;
            featureDetail.SureyTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return featureDetail;
        }

        #endregion 方法：PointDetail 实体 转化

        #region 方法：获取地物点位作业列表实体
        /// <summary>
        /// 获取地物点位的模型信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            var pointSurveyInfo = new PointSurveyInfo();
            // Rows come through the inherited _pointBll; HEIGHT and FEATURE_TYPE are then picked
            // by matching Key and reading FormValue.
            var cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            // PointType is the value paired with point.Type in PointTypeDics.
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            pointSurveyInfo.FeatureHeight= DynamicModelUtils.GetFieldValueByProperty(cellModelList, "HEIGHT", "Key", "FormValue");
            var featureType = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "FEATURE_TYPE", "Key", "FormValue");
            pointSurveyInfo.TypeValue= featureType;
            // The feature type's display name comes from the "DW" type list of "featureMeta"; when
            // that list is null, FeatureType is null.
            var featuresTypeList =MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW");
            pointSurveyInfo.FeatureType = featuresTypeList!=null? featuresTypeList.FirstOrDefault(c => c.Key == featureType).Value:null;
            // These flags select the feature layout and hide the edit layout for this summary.
            pointSurveyInfo.IsShowFeatureLayout = true;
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
            // Point id and sort code are taken from the first row, so the list must hold at least
            // one row, and all rows are expected to belong to one point.
            pointListEntity.PointId = cellModelInfoList.FirstOrDefault().MainId;
            pointListEntity.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            var featureType = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList,"FEATURE_TYPE","Key", "FormValue");
            pointListEntity.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "FEATURE_NAME","Key", "FormValue");
            // PointType shows the "DW" metadata entry for the FEATURE_TYPE key instead of the raw
            // code; no state is set for feature points.
            pointListEntity.PointType = MetaDataUtils.GetSurveyMetaDataByKey(featureType, "featureMeta", "DW");
            return pointListEntity;
        }
        #endregion

    }
}

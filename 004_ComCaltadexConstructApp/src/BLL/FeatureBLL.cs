/*
 * Creates feature details for survey points and maps a feature type code to an icon name. Unlike
 * the pile classes, a new feature involves no parent lookup, generated code or inherited cells. It
 * copies the point's Id and Code, sets the altitude, then applies dropdown defaults from the
 * "featureMeta" group. ConvertPileInstanceToDynamic flattens a detail into cell rows through the
 * shared FeatureInfoTransform.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Reflection;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 特征业务处理类
    /// </summary>
    public class FeatureBLL : PileBase, IFeatureBLL
    {
        /// <summary>
        /// Shared instance, created once and returned by GetInstance.
        /// </summary>
        private static readonly FeatureBLL _instance = new FeatureBLL();

        private readonly FeatureInfoTransform _featureInfoTransform = FeatureInfoTransform.GetInstance();

        public static FeatureBLL GetInstance()
        {
            // The fallback construction happens only while the static field is null.
            return _instance ?? new FeatureBLL();
        }

        #region Rebuild

        /// <summary>
        /// 特征结构化对象转换成单元格数据
        /// </summary>
        /// <param name="model"></param> 
        /// <returns>单元格数据列表</returns>
        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            // Throws InvalidCastException if the detail is not a FeatureDetailForConstruct.
            return _featureInfoTransform.GetPoFromVo((FeatureDetailForConstruct)model);
        }

        /// <summary>
        /// A new feature at the point, with its altitude and the pickers' defaults.
        /// </summary>
        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint)
        {
            // The feature's Code is taken straight from the point rather than generated from the
            // survey. Nothing here depends on the previously edited point.
            var feature = new FeatureDetailForConstruct { MainId = addPoint.Id, PointInfoId = addPoint.Id, Code = addPoint.Code.ToString(), Altitude = UtilsForBll.GetAltitudeDefault(altitude) };
            InitSelectValue(feature);
            return feature;
        }

        /// <summary>
        /// 初始化特征下拉列表
        /// </summary>
        /// <param name="featureDetail">特征实体对象</param>
        public void InitSelectValue(FeatureDetailForConstruct featureDetail)
        {
            var featureDropMetas = MetaDataUtils.GetSurveyMetaDataByGroup("featureMeta");
            var proLists = featureDetail.GetType().GetRuntimeProperties();
            // The property list is read once. Each FeatureMetaEnum value is then applied from
            // "featureMeta" with forcing off.
            foreach (FeatureMetaEnum enumItem in Enum.GetValues(typeof(FeatureMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(featureDetail, enumItem, proLists, featureDropMetas, false);
            }
        }
        #endregion

        #region Helper

        /// <summary>
        /// 根据点类型显示相对应的图标
        /// </summary>
        /// <param name="featureType">特征类型</param>
        /// <returns>图标名称</returns>
        public string GetImageNameByFeatureType(string featureType)
        {
            // Type codes "1" to "10" each map to their own icon name.
            switch (featureType)
            {
                case ("1")://正常 
                    return "normal";
                case ("2")://房屋 
                    return "house";
                case ("3")://山坡地 
                    return "hillside";
                case ("4")://道路 
                    return "road";
                case ("5")://河川 
                    return "river";
                case ("6")://树木 
                    return "tree";
                case ("7")://铁路 
                    return "railway";
                case ("8")://电力线 
                    return "powerline";
                case ("9")://通信线 
                    return "communicationline";
                case ("10")://经济作物 
                    return "cashcrop";
                // Any other value, including null or an empty string, falls back to the same
                // "normal" icon as code "1".
                default:
                    return "normal";
            }
        }

        #endregion
    }
}

/*
 * Holds shared logic for numbering points and saving them to the procedure database. The code
 * helpers do one of three things: read a point's stored code (GetBasePileCode), find the next free
 * number among names or codes (GetPointNameCode), or ask the point service for a new pile code
 * (GenUsefulPileCode). The save helpers write a point and its cells, then refresh the point's
 * coordinate cells through the point service. SaveSyncSurveyInfo resets a server-synced point to a
 * new root point, rewrites its cells and finishes in SaveSinglePointInfo.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Com.Caltadex.App.BLL
{
    public class PileBase
    {
        private static Com.Caltadex.App.Log.ILogger Logger = Com.Caltadex.App.Log.LoggerFactory.GetLogger(typeof(Com.Caltadex.App.BLL.PileBase));
        public PileBase()
        {

        }
        protected readonly IPointBLL _pointBll = PointBLL.GetInstance();
        /// <summary>
        /// Point types treated as one family when compared with a parent type.
        /// </summary>
        public List<string> ElecInheritTypeList = new List<string>() { "cable", "electric", "corner", "substation" };
        /// <summary>
        /// Two types match when they are equal or when both are in ElecInheritTypeList: "cable" and
        /// "substation" match, while "rod" and "cable" do not.
        /// </summary>
        public bool IsSamePointType(string pointType, string parentType)
        {
            if (pointType == parentType)
            {
                return true;
            }
            else if (ElecInheritTypeList.Contains(pointType) && ElecInheritTypeList.Contains(parentType))
            {
                return true;
            }
            return false;
        }
        #region 生成架杆号
        /// <summary>
        /// 设备连续逻辑
        /// </summary>
        /// <returns></returns>
        public string GetBasePileCode(PointInfo basePoint, string surveyId, int reformFlag)
        {
            PointInfo point = null;
            // With no base point, or a substation or corner base, the code comes from the survey's
            // point with the largest code for this reform flag; otherwise it comes from the base
            // point itself.
            if (basePoint == null || basePoint.Type == "substation" || basePoint.Type == "corner")
            {
                //默认最大序号，未获取基础点继续，存在基础点，根据基础点类型判断
                point = _pointBll.GetMaxCodePoint(surveyId, reformFlag);
            }
            else
            {
                point = basePoint;
            }
            return PointTypeConsts.GetPointCode(_pointBll.GetCellModelByMainId(point?.Id));
        }
        #endregion
        #region 杆号逻辑
        /// <summary>
        /// 在当前注册登记编码数据列表中获取一个设备名称编码最大数值；
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public int GetPointNameCode(string surveyId, string type, string key)
        {
            // Reads the survey's extended code cells for the given type and key, keeping those
            // whose Key equals key.
            var pointNameList = DynamicModelUtils.GetDynamicModelListByProperty<CellModelInfoForPointExtand>(CellModelInfoForPointDao.Instance(Constant.DbEnum.ProcedureDb).GetExtendCellModelInfoForCodeBySurveyId(surveyId, type, key, Constant.RecordStateEnum.Origin), key, "Key");
            //找到杆号或者名称中最大的一个值
            int maxPointNameNo = 0;
            if (pointNameList != null && pointNameList.Count > 0)
            {
                // Only the first run of digits in each value counts: "Z-12" gives 12, and "12-3"
                // also gives 12.
                Regex r = new Regex("\\d+"); //定义一个Regex对象实例；查询字符串中数字的字符，返回首字符串；
                foreach (var item in pointNameList)
                {
                    Match ma = r.Match(item.FormValue);
                    if (!string.IsNullOrEmpty(ma.Value))
                    {
                        // A run of digits beyond the int range makes Convert.ToInt32 throw
                        // OverflowException.
                        int nameNo = Convert.ToInt32(ma.Value);
                        maxPointNameNo = nameNo > maxPointNameNo ? nameNo : maxPointNameNo;
                    }
                }
            }
            // Returns one more than the largest number found: values "Z-3" and "Z-12" give 13. No
            // values, or no values containing digits, give 1.
            return ++maxPointNameNo;
        }
        /// <summary>
        /// 设备杆号设备连续
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="baseCode"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public string GenUsefulPileCode(string surveyId, string baseCode, int reformFlag)
        {
            if (string.IsNullOrEmpty(baseCode))
            {
                // With no base code, numbering starts at "Z-1".
                return "Z-1";
            }
            // Collects every pile code and name already used in the survey for this reform flag,
            // so the service can pick a code outside that list. A null result is treated as an
            // empty list.
            var allCellModelInfoForCode = _pointBll.GetAllPileCodeAndNameListBySurveyId(surveyId, reformFlag)?.Select(c => c.FormValue).ToList();
            if (allCellModelInfoForCode == null)
            {
                allCellModelInfoForCode = new List<string>();
            }
            return _pointBll.GenNewPileCode(baseCode, allCellModelInfoForCode);
        }
        #endregion
        #region 处理PointInfoSyncEntity类型
        /// <summary>
        /// 判断是否相同用户填的注册编码是否存在
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="pointCode"></param>
        /// <param name="mainId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag)
        {
            return CellModelInfoForPointDao.Instance(Constant.DbEnum.ProcedureDb).IsExsitForPointCode(surveyId, pointCode, mainId, reformFlag);
        }
        /// <summary>
        /// 更新设备点信息-pointInfo-删除插入
        /// </summary>
        /// <param name="point"></param>
        public void SavePointByDelThenInsert(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            //更新设备点信息-pointInfo-删除插入
            PointInfoDao.Instance().FirstDeleteThenInsert(point.Id, point);
            //更新设备点信息-cellModelInfoForPoint-删除插入
            CellModelInfoForPointDao.Instance(Constant.DbEnum.ProcedureDb).FirstDeleteThenInsert("MainId", point.Id, cellModelList);
            // The coordinate cells are saved only after the point row and its cells have been
            // replaced.
            _pointBll.SaveCellModelForPointCoordinate(point);
        }
        /// <summary>
        /// 保存单点同步的数据插入pointinfo和cellmodelinfoforpoint表数据
        /// </summary>
        /// <param name="point">点</param>
        /// <param name="cellModelList">cellmodelinfo</param>
        /// <returns></returns>
        public void SaveSinglePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            PointInfoDao.Instance().SavePointInfo(point, cellModelList, Constant.DbEnum.ProcedureDb);
            _pointBll.SaveCellModelForPointCoordinate(point);
            string logInfo = string.Format("SinglePointInfo:PointId:{0},Code:{1},Latitude:{2},Longitude:{3},Type:{4},SurveyId:{5},ReformFlag:{6}", point.Id, point.Code, point.Latitude, point.Longitude, point.Type, point.SurveyId, point.ReformFlag);
            Logger.Logger_Info(logInfo);
        }
        /// <summary>
        /// 保存从服务器端同步的数据插入cellmodelforpoint表数据
        /// </summary>
        /// <param name="point">点</param>
        /// <param name="cellModelList">cellmodelinfo</param>
        /// <returns></returns>
        public void SaveSyncSurveyInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            // The synced point becomes a new root of the original survey. Reform flag 0 and parent
            // "0" are set before GenerateCode, which uses that flag, and the generated code must
            // be integer text for int.Parse.
            point.ReformFlag = 0;
            point.Parent = "0";
            point.Code = int.Parse(_pointBll.GenerateCode(point.SurveyId, point.ReformFlag));
            // The new id is copied by the loop below into each cell's MainId and into the ID cell.
            point.Id = Guid.NewGuid().ToString("N");
            bool swStateFlag = false;
            // The switchgear state is read before the loop because the loop clears
            // SWITCHGEAR_STATE. Only a rod with state "3" or "4" keeps its switchgear type, model
            // and state.
            if (point.Type == "rod")
            {
                var switchGearState = cellModelList.FirstOrDefault(x => x.Key == "SWITCHGEAR_STATE")?.FormValue;
                if (switchGearState == "3" || switchGearState == "4")
                {
                    swStateFlag = true;
                }
            }
            foreach (CellModelInfoForPoint item in cellModelList)
            {
                item.Id = Guid.NewGuid().ToString("N");
                item.MainId = point.Id;
                if (item.Key == "ID")
                {
                    item.FormValue = point.Id;
                }
                if (item.Key == "CODE")
                {
                    item.FormValue = point.Code.ToString();
                }
                // Loop number and parent are always reset to "0". Distance is reset as well,
                // except for house and crossarm points.
                if (item.Key == "LOOP_NUMBER" || item.Key == "PARENT" || (item.Key == "DISTANCE" 
                    && point.Type != "house" && point.Type != "crossarm"))
                {
                    item.FormValue = "0";
                }
                if (item.Key == "ROD_CODE" || item.Key == "CABLE_CODE" || item.Key == "ELECTRIC_CODE" || item.Key == "SUBSTATION_NAME")
                {
                    // Each code or name cell gets its own fresh code from base "Z-1", checked
                    // against the codes already used in the survey.
                    item.FormValue = GenUsefulPileCode(point.SurveyId, "Z-1", point.ReformFlag);
                }
                if (item.Key == "SUREY_TIME")
                {
                    // Survey time becomes the device's current local time in yyyy-MM-dd HH:mm:ss
                    // form.
                    item.FormValue = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (item.Key == "SORT_MODE")
                {
                    item.FormValue = null;
                }
                if (item.Key == "REMARKS")
                {
                    item.FormValue = "";
                }
                if (item.Key == "MEDIA_PATH")
                {
                    item.FormValue = null;
                }
                if (item.Key == "SWITCHGEAR_TYPE" && !swStateFlag)
                {
                    item.FormValue = "0";
                }
                if (item.Key == "SWITCHGEAR_MODEL" && !swStateFlag)
                {
                    item.FormValue = null;
                }
                if (item.Key == "SWITCHGEAR_STATE" && !swStateFlag)
                {
                    item.FormValue = null;
                }
            }
            // Stores the point and the rewritten cells, refreshes the coordinate cells and writes
            // a log entry.
            SaveSinglePointInfo(point, cellModelList);
        }
        #endregion
    }
}

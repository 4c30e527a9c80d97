/*
 * Builds, stores and reloads acceptance cards and the tree under each card. Standards are keyed to
 * a card by MainId, inspections to a standard, measured values to an inspection, and attachments
 * to an inspection by PointId. InitData creates a fresh tree for a material type from
 * MaterialCategoryConsts templates, giving every node a new id. SaveCardDatas fills such trees
 * from a server JSON response, then calls DelAcceptanceCard, AddAcceptanceCard and SaveData in
 * that order. GetLoadData works the other way: it reads each level with the ids of the level above
 * and nests the rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class AcceptanceCardInfoBLL: IAcceptanceCardInfoBLL
    {
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private AcceptanceCardInfoBLL() { }


        /// <summary>
        /// 单例实例
        /// </summary>
        private static AcceptanceCardInfoBLL _aBLL = new AcceptanceCardInfoBLL();
        /// <summary>
        /// 继续为空就新建
        /// </summary>
        /// <returns></returns>
        public static AcceptanceCardInfoBLL GetInstance()
        {
            // The static initializer has already set _aBLL and nothing here reassigns it, so each
            // call returns the same shared instance.
            return _aBLL ?? (new AcceptanceCardInfoBLL());
        }

        public List<AcceptanceCardInfo> GetAcceptanceCardList(List<string> materialIds)
        {
            // Selects cards by MaterialId, the value SaveCardDatas copies from each item's wzYsId.
            return AcceptanceCardInfoDao.Instance().GetByColumnValue("MaterialId", materialIds);
        }

        public List<AcceptanceCardInfo> GetAcceptanceCardListById(string materialId)
        {
            // Single-id form of the lookup above.
            return AcceptanceCardInfoDao.Instance().GetByColumnValue("MaterialId", materialId);
        }

        /// <summary>
        /// 主表保存
        /// </summary>
        /// <param name="acceptanceCardInfos"></param>
        public void AddAcceptanceCard(List<AcceptanceCardInfo> acceptanceCardInfos)
        {      
            // Writes card rows only; the standard trees under them are written separately by
            // SaveData.
            AcceptanceCardInfoDao.Instance().InsertOrReplace(acceptanceCardInfos, false);
        }

        public void DelAcceptanceCard(List<string> ids)
        {
            // Each card id is cleared down its whole tree: the card, then its standards,
            // inspections and measured values. For example, a card with 2 standards of 3
            // inspections each removes 1 card, 2 standard and 6 inspection rows, plus the measured
            // rows under those 6 inspections.
            foreach(string id in ids)
            {
                AcceptanceCardInfoDao.Instance().DeleteByColumn("Id", id,false);
                // The standards are read before they are deleted because their Ids are the only
                // link to the inspections below, so this read must come before the delete.
                var acceptanceStandard = AcceptanceStandardCardInfoDao.Instance().GetByColumnValue("MainId", id);               
                AcceptanceStandardCardInfoDao.Instance().DeleteByColumn("MainId", id, false);
                var acceptanceIds = acceptanceStandard.Select(x => x.Id).ToList();

                // Same pattern one level down: the inspections are read before their delete so
                // that their Ids can still reach the measured rows.
                var inspections = InspectionStandardInfoDao.Instance().GetInfosByMainIds(acceptanceIds);
                InspectionStandardInfoDao.Instance().DeleteByColumnValues("MainId", acceptanceIds, false);
                var inspectionIds = inspections.Select(x => x.Id).ToList();
                MeasuredInfoDao.Instance().DeleteByColumnValues("MainId", inspectionIds, false);
            }         
        }


        /// <summary>
        /// 数据保存
        /// </summary>
        /// <param name="list"></param>
        public void SaveData(List<AcceptanceStandardEx> list)
        {
            // Flattens the tree into one list per table, plus the ids of the inspections whose
            // attachments get replaced.
            List<AcceptanceStandardCardInfo> standards = new List<AcceptanceStandardCardInfo>();
            List<InspectionStandardInfo> inspections = new List<InspectionStandardInfo>();
            List<MeasuredInfo> measureds = new List<MeasuredInfo>();
            List<AttachmentInfo> Attach = new List<AttachmentInfo>();
            List<string> inspectionsIds = new List<string>();
            foreach (AcceptanceStandardEx acceptanceStandardEx in list)
            {
                standards.Add(acceptanceStandardEx.GetInfo());
                // Null child lists are skipped. InitMeasured returns null when an inspection has
                // no measured templates, so the check at the measured level is needed.
                if (acceptanceStandardEx.InspectionStandardExs!=null)
                {
                    foreach(InspectionStandardEx inspectionStandardEx in acceptanceStandardEx.InspectionStandardExs)
                    {
                        inspections.Add(inspectionStandardEx.GetInfo());
                        // Attachments must not be null here, since List.AddRange throws
                        // ArgumentNullException on a null collection.
                        Attach.AddRange(inspectionStandardEx.Attachments);
                        // InspectionId is also the PointId the attachments are stored under, so
                        // this list decides which stored attachments are replaced.
                        inspectionsIds.Add(inspectionStandardEx.InspectionId);
                        if (inspectionStandardEx.MeasuredStandardExs != null)
                        {
                            foreach (MeasuredStandardEx measuredStandardEx in inspectionStandardEx.MeasuredStandardExs)
                            {
                                measureds.Add(measuredStandardEx.GetInfo());
                            }
                        }
                    }
                }

                
            }
            //商检附件保存
            AttachmentInfoDao.Instance.DeleteByColumnValues("PointId", inspectionsIds, false);
            // Together with the delete by PointId above, this replaces each listed inspection's
            // whole attachment set, so attachments missing from the new list are dropped.
            AttachmentInfoDao.Instance.InsertOrReplace(Attach, false);
            // Standards, inspections and measured rows are only inserted or replaced here and
            // never deleted, so rows no longer present are removed only through DelAcceptanceCard.
            AcceptanceStandardCardInfoDao.Instance().InsertOrReplace(standards, false);
            InspectionStandardInfoDao.Instance().InsertOrReplace(inspections, false);
            MeasuredInfoDao.Instance().InsertOrReplace(measureds, false);                     


        }

        /// <summary>
        /// 获取存储数据
        /// </summary>
        /// <param name="mainIds"></param>
        /// <returns></returns>
        public List<AcceptanceStandardEx> GetLoadData(List<string> mainIds)
        {
            // mainIds are card Ids, because SaveCardDatas passes each card's Id to InitData as the
            // mainId of its new standards.
            var acceptanceStandards = AcceptanceStandardCardInfoDao.Instance().GetByColumnValue("MainId", mainIds);
            var acceptanceStandardIds = acceptanceStandards.Select(x => x.Id).ToList();
            // Each level is read in one call using the Ids of the level above, which gives four
            // DAO reads however many parents there are.
            var inspections = InspectionStandardInfoDao.Instance().GetInfosByMainIds(acceptanceStandardIds);
            var inspectionIds = inspections.Select(x => x.Id).ToList();
            var measureds = MeasuredInfoDao.Instance().GetInfosByMainIds(inspectionIds);
            // Attachments are looked up by inspection Id through PointId, the same key SaveData
            // deletes and writes them under.
            var attachments = AttachmentInfoDao.Instance.GetUploadListByPointIds(inspectionIds);

            var result = new List<AcceptanceStandardEx>();
            foreach (var item in acceptanceStandards)
            {
                var acceptanceStandardEx  = new AcceptanceStandardEx(item);
                // Child collections are always created, so a loaded tree has empty collections
                // rather than null where no rows exist, unlike trees from InitData.
                acceptanceStandardEx.InspectionStandardExs = new System.Collections.ObjectModel.ObservableCollection<InspectionStandardEx>();
                // Children are matched in memory by scanning the whole list once per parent; for
                // example, 3 standards and 12 inspections take 36 comparisons.
                foreach(var i in inspections.Where(x=>x.MainId== item.Id).ToList())
                {
                    var inspection = new InspectionStandardEx(i);
                    // Attachments are matched on the wrapper's InspectionId, the value SaveData
                    // used as their PointId.
                    inspection.Attachments = attachments.Where(x => x.PointId == inspection.InspectionId).ToList();
                    inspection.MeasuredStandardExs = new System.Collections.ObjectModel.ObservableCollection<MeasuredStandardEx>();
                    foreach(var m in measureds.Where(x => x.MainId == i.Id).ToList())
                    {
                        var measured = new MeasuredStandardEx(m);
                        inspection.MeasuredStandardExs.Add(measured);
                    }
                    acceptanceStandardEx.InspectionStandardExs.Add(inspection);
                }
                result.Add(acceptanceStandardEx);
            }

            return result;
        }



        /// <summary>
        /// 按物资类别初始化验收数据
        /// </summary>
        /// <param name="MaterialType"></param>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public List<AcceptanceStandardEx> InitData(string MaterialType,string mainId)
        {
            var res = new List<AcceptanceStandardEx>();
            // Each template standard for the material type yields one new standard with a fresh
            // Guid; the "N" format gives 32 hex digits with no hyphens.
            var acceptances = MaterialCategoryConsts.MaterialCategoryTypes[MaterialType];
            foreach (var acceptance in acceptances)
            {
                string guid = Guid.NewGuid().ToString("N");
                // Writing the Guid onto the template's Id is what links the children, because
                // InitInspection reads acceptance.Id as InspectionMainId.
                acceptance.Id = guid;
                // AcceptanceMainId ties the standard to its card; SaveCardDatas passes the card Id
                // as mainId.
                var  acceptanceEx = new AcceptanceStandardEx
                {
                    AcceptanceId = guid,
                    AcceptanceSubject = acceptance.Subject,
                    AcceptanceContent = acceptance.Content,
                    AcceptanceSort = acceptance.Sort,
                    AcceptanceRows = acceptance.Rows,
                    AcceptanceMainId = mainId,
                    InspectionStandardExs = InitInspection(acceptance,MaterialType)
                };
                res.Add(acceptanceEx);
            }
            return res;
        }

        private System.Collections.ObjectModel.ObservableCollection<InspectionStandardEx> InitInspection(AcceptanceStandardCardInfo acceptance,string MaterialType)
        {
            // Inspection templates are looked up by the standard's Sort and Rows, with the
            // material type as label.
            var inspecitons = MaterialCategoryConsts.GetInspectionStandardInfos(new InspectionStandardCondition()
            {
                Sort = acceptance.Sort,
                Rows = acceptance.Rows,
                label = MaterialType
            });
            var res = new System.Collections.ObjectModel.ObservableCollection<InspectionStandardEx>();
            foreach (var inspection in inspecitons)
            {
                string guid = Guid.NewGuid().ToString("N");
                // As in InitData, the Id must be set before the initializer below runs, because
                // InitMeasured reads inspection.Id as MeasuredMainId.
                inspection.Id = guid;
                var result = new InspectionStandardEx
                {
                    InspectionId = guid,
                    InspectionLabel = inspection.FormLabel,
                    InspectionResults = inspection.Results,
                    InspectionProblems = inspection.Problems,
                    InspectionSort = inspection.Sort,
                    InspectionMainId = acceptance.Id,
                    MeasuredStandardExs = InitMeasured(inspection,acceptance, MaterialType)
                };
                res.Add(result);
            }
            return res;
        }

        /// <summary>
        /// 测量数据初始化
        /// </summary>
        /// <param name="inspection"></param>
        /// <returns></returns>
        private System.Collections.ObjectModel.ObservableCollection<MeasuredStandardEx> InitMeasured(InspectionStandardInfo inspection,AcceptanceStandardCardInfo acceptance, string MaterialType)
        {
            // This uses the same condition as InitInspection, so it returns every measured
            // template of the standard; the ones for this inspection are picked out below.
            var measureds = MaterialCategoryConsts.GetMeasuredInfos(new InspectionStandardCondition()
            {
                Sort = acceptance.Sort,
                Rows = acceptance.Rows,
                label = MaterialType
            });
            if (measureds == null)
                return null;
            // Keeps the templates whose ParentIndex equals this inspection's Sort; for example, an
            // inspection with Sort 2 gets only the templates with ParentIndex 2.
            var measuredInfos = measureds.Where(x => x.ParentIndex == inspection.Sort).ToList();
            // Returns null rather than an empty collection, which leaves MeasuredStandardExs null;
            // SaveData checks for that.
            if (measuredInfos == null||measuredInfos.Count==0)
                return null;
            var measuredModels = new System.Collections.ObjectModel.ObservableCollection<MeasuredStandardEx>();
            foreach (var m in measuredInfos)
            {
                // Each measured item gets a new Guid, whereas GetMeasuredsByJObject keeps the
                // measuredId sent by the server.
                var measured = new MeasuredStandardEx
                {
                    MeasuredId = Guid.NewGuid().ToString("N"),
                    MeasuredLabel = m.FormLabel,
                    MeasuredUnit = m.Unit,
                    MeasuredValue = m.FormValue,
                    MeasuredSort = m.Sort,
                    MeasuredRows = m.Rows,                   
                    MeasuredMainId = inspection.Id
                };
                measuredModels.Add(measured);
            }
            return measuredModels;
        }
        
        public void SaveCardDatas(JObject responseData)
        {
            // Reads data.cheList from the response. Each item becomes one card plus a template
            // tree, which its checkProjectList then fills in.
            var acceptances = new List<AcceptanceStandardEx>();
            var acceptanceCards = new List<AcceptanceCardInfo>();
            foreach (var item in responseData["data"]["cheList"])
            {
                // Sort defaults to 0 when its text is empty, so "" gives 0 and "5" gives 5; any
                // other non-numeric text makes int.Parse throw.
                var cardInfo = new AcceptanceCardInfo
                {
                    Id = item["id"].ToString(),
                    Sort = int.Parse(string.IsNullOrEmpty(item["sort"].ToString()) ? "0" : item["sort"].ToString()),
                    Code = item["acceptStandCode"].ToString(),
                    MaterialCode = item["acceptStandCode"].ToString(),
                    MaterialType = item["materialType"].ToString(),
                    Manufacturer = item["manufacturer"].ToString(),
                    Model = item["deviceModel"].ToString(),
                    Number = item["deviceCode"].ToString(),
                    ReciveCount = item["reciveCount"].ToString(),
                    SampleCount = item["sampleCount"].ToString(),
                    TestCount = item["testCount"].ToString(),
                    UnqualifCount = item["unqualifCount"].ToString(),
                    MaterialId= item["wzYsId"].ToString()              
                };
                acceptanceCards.Add(cardInfo);

                // Builds a fresh tree for each card, with the card Id as mainId so that SaveData
                // stores the tree under this card.
                var acceptancesExes = this.InitData(cardInfo.MaterialType, cardInfo.Id);
                // Each check project overwrites the result and problems of the one template
                // inspection it matches.
                foreach (var checkProject in item["checkProjectList"])
                {
                    var checkProjectModel = new CheckProjectModel
                    {
                        wzYsId = checkProject["wzYsId"].ToString(),
                        wzYskId = checkProject["wzYskId"].ToString(),
                        checkName = checkProject["checkName"].ToString(),
                        content = checkProject["content"].ToString(),
                        standard = checkProject["standard"].ToString(),
                        ysMeasuredValue = checkProject["ysMeasuredValue"].ToString(),
                        result = checkProject["result"].ToString(),
                        ysPicture = checkProject["ysPicture"].ToString(),
                        existingProblems = checkProject["existingProblems"].ToString(),
                        explains = checkProject["explains"].ToString()
                    };
                    // The project is matched to a standard by subject and content, then to an
                    // inspection by its label. If nothing matches, the project is skipped.
                    var inspectionStandardEx = acceptancesExes.FirstOrDefault(x => x.AcceptanceSubject == checkProjectModel.checkName && x.AcceptanceContent == checkProjectModel.content)
                        ?.InspectionStandardExs.FirstOrDefault(x => x.InspectionLabel == checkProjectModel.standard);
                    if (inspectionStandardEx == null)
                        continue;
                    inspectionStandardEx.InspectionResults = checkProjectModel.result;
                    inspectionStandardEx.InspectionProblems = checkProjectModel.existingProblems;
                    // ysPicture holds JSON array text rather than an array, so it is parsed here;
                    // every element must carry a fileId.
                    inspectionStandardEx.Attachments = this.GetAttachmetnsByJToken(
                            JArray.Parse(checkProject["ysPicture"].ToString()),
                            inspectionStandardEx.InspectionId);

                    // The server's measured values replace the template's measured list outright
                    // and are tied to the matched inspection's InspectionId.
                    inspectionStandardEx.MeasuredStandardExs = this.GetMeasuredsByJObject(
                            JArray.Parse(checkProject["ysMeasuredValue"].ToString()),
                            inspectionStandardEx.InspectionId);
                }
                // Every template standard is kept whether or not a project matched it, so
                // unmatched inspections are saved with their template values.
                acceptances.AddRange(acceptancesExes);
            }
            // Stored rows of these cards are removed, then cards are written before the standard
            // tree, but all only after every card has parsed. A parse error therefore saves nothing.
            DelAcceptanceCard(acceptanceCards.Select(x => x.Id).ToList());
            AddAcceptanceCard(acceptanceCards);
            SaveData(acceptances);
        }

        public List<AttachmentInfo> GetAttachmetnsByJToken(JArray json, string inExId)
        {
            // Each picture entry becomes one attachment marked Uploaded, with a new Guid as Id,
            // the server's fileId as AttachId and the inspection id as PointId. An empty array
            // yields an empty list.
            var models = new List<AttachmentInfo>();
            foreach (var attach in json)
            {
                models.Add(new AttachmentInfo
                {
                    Id = Guid.NewGuid().ToString("N"),
                    AttachId = attach["fileId"].ToString(),
                    PointId = inExId,                   
                    AttachType = "0",
                    Status = AttachmentStateEnum.Uploaded
                });
            }
            return models;
        }

        public System.Collections.ObjectModel.ObservableCollection<MeasuredStandardEx> GetMeasuredsByJObject(JArray json, string inExId)
        {
            // Ids come from the server, and Sort, Index and Rows must be integer text or int.Parse
            // throws FormatException; for example, measuredSort "3" gives 3. An empty array yields
            // an empty collection, not null.
            var models = new System.Collections.ObjectModel.ObservableCollection<MeasuredStandardEx>();
            foreach (var measrue in json)
            {
                models.Add(new MeasuredStandardEx
                {
                    MeasuredId = measrue["measuredId"].ToString(),
                    MeasuredLabel = measrue["measuredContent"].ToString(),
                    MeasuredUnit = measrue["measuredUnit"].ToString(),
                    MeasuredValue = measrue["measuredValue"].ToString(),
                    MeasuredSort = int.Parse(measrue["measuredSort"].ToString()),
                    MeasuredIndex = int.Parse(measrue["measuredIndex"].ToString()),
                    MeasuredRows = int.Parse(measrue["measuredRows"].ToString()),
                    MeasuredMainId = inExId
                });
            }
            return models;
        }
    }
}

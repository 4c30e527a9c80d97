/*
 * Creates, replaces and deletes MaterialDetailModel rows tied to a survey point (RodId) through
 * the MaterialDetailDal singleton. Rows come from plain materials, from record models, or from
 * modules. A module is expanded into its ZJ component details and, at top level, into child ZJ
 * items and their details. The parent links are rewritten so each child points to the Id of the
 * row created for its parent. Insert(records, pointId) replaces a point's rows: it deletes the
 * rows that are not in the incoming list, then inserts the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class MaterialDetailBll : IMaterialDetailBll
    {
        /// <summary>
        /// Used only by AddModule, which loads every ZJ detail row through it and filters them in
        /// memory.
        /// </summary>
        IZJMaterialDetailBll _zjDetail = ZJMaterialDetailBll.GetInstance();

        private static readonly MaterialDetailBll _instance = new MaterialDetailBll();
        /// <summary>
        /// The constructor is public, so besides the shared instance from GetInstance, callers can
        /// create separate instances, each holding its own _zjDetail reference.
        /// </summary>
        public MaterialDetailBll()
        {

        }

        public static MaterialDetailBll GetInstance()
        {
            return _instance ?? (new MaterialDetailBll());
        }

        /// <summary>
        /// Deletes with one DAL call per entity; an empty list does nothing, and a null list throws
        /// on Count.
        /// </summary>
        public void Delete(List<MaterialDetailModel> entityList)
        {
            if (entityList.Count > 0)
            {
                foreach (MaterialDetailModel m in entityList)
                {
                    MaterialDetailDal.GetInstance().Delete(m);
                }
            }
        }
        /// <summary>
        /// Each record's Id is looked up as a detail row and sent to Delete(entity). If a lookup
        /// returns null, that overload throws ArgumentNullException, and rows deleted earlier in
        /// the loop stay deleted.
        /// </summary>
        public void Delete(List<RecordModel> modelList)
        {
            if (modelList.Count > 0)
            {
                foreach (RecordModel m in modelList)
                {
                    var model = MaterialDetailDal.GetInstance().Get(m.Id);
                    Delete(model);
                }
            }
        }
        public void Delete(MaterialDetailModel entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            MaterialDetailDal.GetInstance().Delete(entity);
        }
        public IList<MaterialDetailModel> GetAll()
        {
            return MaterialDetailDal.GetInstance().GetAll();
        }
        /// <summary>
        /// Every new row gets the same parent, point, part, template and type from viewModel, and
        /// all rows go to the DAL in one batch insert.
        /// </summary>
        public void AddMaterial(IEnumerable<MaterialModel> materialList, AddMaterialModel viewModel)
        {
            var modelList = materialList.Select(m => new MaterialDetailModel(m)
            {
                ParentId = viewModel.ParentId,
                RodId = viewModel.PointId,
                Part = viewModel.Part,
                TemplateId = viewModel.TemplateId,
                MaterialType = viewModel.MaterialType
            }).ToList();

            Insert(modelList);

        }

        /// <summary>
        /// Parent, part, template, type, supplier and state come from recordModel, but the point
        /// comes from viewModel. The method returns true whenever Insert returns without throwing.
        /// </summary>
        public bool UpdateMaterial(IEnumerable<MaterialModel> materialList, AddMaterialModel viewModel, RecordModel recordModel)
        {
            List<MaterialDetailModel> modelList = materialList.Select(m => new MaterialDetailModel(m, recordModel)
            {
                ParentId = recordModel.ParentId,
                RodId = viewModel.PointId,
                Part = recordModel.Part,
                TemplateId = recordModel.TemplateId,
                MaterialType = recordModel.Type,
                Supplier = recordModel.Supplier,
                StateValue = recordModel.StateValue
            }).ToList();
            Insert(modelList);
            return true;
        }
        /// <summary>
        /// Builds three layers before a single Insert. First come the module rows. Next are the ZJ
        /// detail rows whose ZJId equals a module's MaterialId. Last, only when parentId is empty,
        /// come the child ZJ items of the modules and those items' own details. Every row takes
        /// part, point and template from viewModel.
        /// </summary>
        public void AddModule(IEnumerable<ModuleModel> list, AddModuleModel viewModel, string parentId = "")
        {
            var modelList = new List<MaterialDetailModel>();
            var moduleList = new List<MaterialDetailModel>();
            foreach (ModuleModel ms in list)
            {
                var m = new MaterialDetailModel(ms);
                m.Part = viewModel.Part;
                m.RodId = viewModel.PointId;
                m.TemplateId = viewModel.TemplateId;
                m.ParentId = parentId;
                moduleList.Add(m);
            }

            // Loads all ZJ detail rows and keeps those belonging to the modules; the module
            // MaterialId list is rebuilt for each row tested.
            var zjList = _zjDetail.GetAll().Where(d => moduleList.Select(m => m.MaterialId).ToList().Contains(d.ZJId));
            var lstZjDetail = new List<MaterialDetailModel>();
            MaterialDetailModel detailModel = null;

            foreach (ZJMaterialDetail z in zjList)
            {
                detailModel = new MaterialDetailModel(z);
                detailModel.Part = viewModel.Part;
                detailModel.RodId = viewModel.PointId;
                detailModel.TemplateId = viewModel.TemplateId;
              
                // Compares the detail's ParentId with each module's MaterialId and, on a match,
                // swaps in that module row's Id. If two modules share a MaterialId, the last one
                // wins. If none match, ParentId keeps the value the constructor gave it.
                foreach (MaterialDetailModel m in moduleList)
                {
                    if (m.MaterialId == detailModel.ParentId)
                    {
                        detailModel.ParentId = m.Id;
                    }
                }
                lstZjDetail.Add(detailModel);
            }

            foreach (MaterialDetailModel mm in moduleList)
            {
                modelList.Add(mm);
            }
            foreach (MaterialDetailModel l in lstZjDetail)
            {
                modelList.Add(l);
            }

            // Child items are expanded only for a top-level call; a call with a parentId stops
            // after the module and detail layers.
            if (string.IsNullOrEmpty(parentId))
            {
                var md = new List<MaterialDetailModel>();
                var lstChildZjIds = ZJlibDal.GetInstance().GetChildListByIds(list.Select(t => t.Id).ToList());
                MaterialDetailModel detailModel1 = null;
                foreach (var z in lstChildZjIds)
                {
                    detailModel1 = new MaterialDetailModel();
                    detailModel1.Id = Guid.NewGuid().ToString("N");
                    detailModel1.MaterialId = z.Id;
                    // An empty Num is treated as quantity 1 and is also written back onto z.
                    // Example: Num "2.123456" gives Quantity 2.1235. A non-numeric Num makes
                    // decimal.Parse throw, and nothing is inserted.
                    if (string.IsNullOrEmpty(z.Num))
                    {
                        z.Num = "1";
                    }
                    detailModel1.Quantity = decimal.Round(decimal.Parse(z.Num), 4);

                    // Links the child to the first module row whose MaterialId equals the child's
                    // ParenId; with no match, ParentId stays unset.
                    var mms = moduleList.FirstOrDefault(t => t.MaterialId == z.ParenId);
                    if (mms != null)
                    {
                        detailModel1.ParentId = mms.Id;
                    }

                    // Every child item row is tagged 杆塔附属材料, whatever type the module itself had.
                    detailModel1.MaterialType = MaterialType.杆塔附属材料;
                    detailModel1.Part = viewModel.Part;
                    detailModel1.RodId = viewModel.PointId;
                    detailModel1.TemplateId = viewModel.TemplateId;
                    md.Add(detailModel1);
                }

                // Same parent remapping as for the module details above, but matched against the
                // child item rows in md.
                var lstChildZjIdDetails = _zjDetail.GetAll().Where(d => lstChildZjIds.Select(m => m.Id).ToList().Contains(d.ZJId));
                var temp = new List<MaterialDetailModel>();
                MaterialDetailModel tempDetailM = null;
                foreach (ZJMaterialDetail z in lstChildZjIdDetails)
                {
                    tempDetailM = new MaterialDetailModel(z);
                    tempDetailM.Part = viewModel.Part;
                    tempDetailM.RodId = viewModel.PointId;
                    tempDetailM.TemplateId = viewModel.TemplateId;
                    foreach (MaterialDetailModel m in md)
                    {
                        if (m.MaterialId == tempDetailM.ParentId)
                        {
                            tempDetailM.ParentId = m.Id;
                        }
                    }
                    temp.Add(tempDetailM);
                }
                modelList.AddRange(md);
                modelList.AddRange(temp);
            }

            Insert(modelList);
        }

        /// <summary>
        /// The point ids are joined by UtilsForBll.UnionListId and removed in one DAL call.
        /// </summary>
        public void DeleteAllByPoints(List<string> lstPoints)
        {
            var idArray = UtilsForBll.UnionListId(lstPoints);
            MaterialDetailDal.GetInstance().DeleteDetailModelByPointIdArray(idArray);
        }

        /// <summary>
        /// The single-row insert goes through InsertOrReplace with its flag false, unlike the list
        /// overload below.
        /// </summary>
        public void Insert(MaterialDetailModel entity)
        {
            MaterialDetailDal.GetInstance().InsertOrReplace(entity, false);
        }
        public void Insert(List<MaterialDetailModel> entityList)
        {
            MaterialDetailDal.GetInstance().Insert(entityList);
        }

        /// <summary>
        /// Loads every detail row and keeps those on pointId, minus any whose Id is in saveList. A
        /// null saveList removes all of the point's rows. Deletion runs one DAL call per row.
        /// </summary>
        public void Delete(string pointId, List<string> saveList = null)
        {
            var list = MaterialDetailDal.GetInstance().GetAll().Where(d => d.RodId == pointId);
            if (saveList != null)
            {
                list = list.Where(d => !saveList.Contains(d.Id));
            }

            if (list.Count() > 0)
            {
                Delete(list.ToList());
            }
        }
        /// <summary>
        /// The delete must come first: it removes the point's rows whose ids are absent from
        /// modelList, so the point ends up holding exactly the incoming set. Each new row's RodId
        /// is forced to pointId, whatever the record held.
        /// </summary>
        public void Insert(List<RecordModel> modelList, string pointId)
        {
            Delete(pointId, modelList.Select(m => m.Id).ToList());

            List<MaterialDetailModel> materialList = modelList.Select(m => new MaterialDetailModel
            {
                Id = m.Id,
                MaterialId = m.MaterialId,
                TemplateId = m.TemplateId,
                MaterialType = m.Type,
                ParentId = m.ParentId,
                Supplier = m.Supplier,
                StateValue = m.StateValue,
                Part = m.Part,
                Quantity = Convert.ToDecimal(m.Quantity),
                RodId = pointId,
                SchemeId = m.SchemeId
            }).ToList();
            Insert(materialList);
        }
        public List<MaterialDetailModel> GetMaterialDetailModels(string surveyId)
        {
            return MaterialDetailDal.GetInstance().GetMaterialDetailModels(surveyId);
        }
        /// <summary>
        /// Filters in memory after loading every detail row, rather than querying by point like
        /// GetMaterialDetailModelsByPointId.
        /// </summary>
        public IList<MaterialDetailModel> GetListByPoint(string pointId)
        {
            return GetAll().Where(d => d.RodId == pointId).ToList();
        }
        public int DeleteDetailModelByPointId(string pointId)
        {
            return MaterialDetailDal.GetInstance().DeleteDetailModelByPointId(pointId);
        }
        public List<MaterialDetailModel> GetMaterialDetailByPointId(string pointId, MaterialType materialType, Part part, string parentId)
        {
            return MaterialDetailDal.GetInstance().GetMaterialDetailByPointId(pointId, materialType, part, parentId);
        }
        public List<MaterialDetailModel> GetMaterialDetailModelsByPointId(string pointId)
        {
            return MaterialDetailDal.GetInstance().GetMaterialDetailModelsByPointId(pointId);
        }
 
    }
}

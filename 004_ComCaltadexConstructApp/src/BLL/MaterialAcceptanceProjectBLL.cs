/*
 * Keeps material acceptance projects as cell rows and tracks their acceptance state.
 * GetMaterialAcceptanceProjectExs rebuilds every project from all stored cells.
 * SaveMaterialAcceptanceProjects first clears each project and its dependent records through
 * DelMaterialAcceptanceProjects, then inserts fresh cells. The state methods write fixed status
 * strings for one material id through the data-access object.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class MaterialAcceptanceProjectBLL : IMaterialAcceptanceProjectBLL
    {

        private MaterialAcceptanceProjectBLL()
        { }
        public static MaterialAcceptanceProjectBLL GetInstance()
        {
            return _mBLL ?? new MaterialAcceptanceProjectBLL();
        }

        public ObservableCollection<MaterialAcceptanceProjectEx> GetMaterialAcceptanceProjectExs()
        {
            var datas = new ObservableCollection<MaterialAcceptanceProjectEx>();

            // Every stored cell is loaded once and grouped in memory.
            var cells = CellModelInfoForMaterialAcceptanceDao.Instance().GetAll();

            // Each cell keyed MATERIAL_ID marks one project, and its FormValue is the MainId
            // shared by that project's cells. For example, two such cells with values "a" and "b"
            // give two projects.
            var materialInfos = cells.Where(x => x.Key == "MATERIAL_ID").ToList();
            foreach (var item in materialInfos)
            {
                var mainId = item.FormValue;
                var details = cells.Where(x => x.MainId == mainId).ToList();
                // Where never returns null, so only the count matters. A MATERIAL_ID value that no
                // cell uses as its MainId produces no project.
                if (details != null && details.Count > 0)
                {
                    datas.Add(new MaterialAcceptanceProjectEx((MaterialAcceptanceProject)details));
                }
            }
            return datas;
        }

        public void SaveMaterialAcceptanceProjects(List<MaterialAcceptanceProject> MaterialAcceptanceProjects)
        {
            // Null or empty input returns before anything is deleted.
            if (MaterialAcceptanceProjects == null || MaterialAcceptanceProjects.Count == 0)
            {
                return;
            }

            // The delete cascade is keyed by each project's MainId, while the new cells below take
            // MaterialId as their MainId.
            var ids = MaterialAcceptanceProjects.Select(x => x.MainId).ToList();
            DelMaterialAcceptanceProjects(ids);

            var cModels = new List<CellModelInfoForMaterialAcceptance>();

            foreach (var item in MaterialAcceptanceProjects)
            {
                foreach (var cModel in (List<CellModelInfoForMaterialAcceptance>)item)
                {
                    // Every cell gets a new 32-character hex GUID, so cell ids change on each
                    // save.
                    cModel.Id = System.Guid.NewGuid().ToString("N");
                    cModel.MainId = item.MaterialId;
                    cModels.Add(cModel);
                }
            }

            CellModelInfoForMaterialAcceptanceDao.Instance().InsertAll(cModels, false);
        }

        /// <summary>
        /// Cascading delete: card cells, then acceptance cards by MaterialId, then standard cards
        /// under those cards, then inspection rows under the standard cards and measured rows under the inspections. Each
        /// level's ids are read before that level is deleted, because the next level needs them.
        /// </summary>
        public void DelMaterialAcceptanceProjects(List<string> ids)
        {
            CellModelInfoForMaterialAcceptanceDao.Instance().DeleteMaterialAcceptances(ids);

            var acceptanceCardInfos = AcceptanceCardInfoDao.Instance().GetByColumnValue("MaterialId", ids);
            AcceptanceCardInfoDao.Instance().DeleteByColumnValues("MaterialId", ids, false);
            var acceptanceCardInfoIds = acceptanceCardInfos.Select(x => x.Id).ToList();

            var acceptanceStandardCardInfos = AcceptanceStandardCardInfoDao.Instance().GetByColumnValue("MainId", acceptanceCardInfoIds);
            AcceptanceStandardCardInfoDao.Instance().DeleteByColumnValues("MainId", acceptanceCardInfoIds, false);
            var acceptanceStandardCardInfoIds = acceptanceStandardCardInfos.Select(x => x.Id).ToList();

            var inspectionStandardInfos = InspectionStandardInfoDao.Instance().GetInfosByMainIds(acceptanceStandardCardInfoIds);
            InspectionStandardInfoDao.Instance().DeleteByColumnValues("MainId", acceptanceStandardCardInfoIds, false);

            MeasuredInfoDao.Instance().DeleteByColumnValues("MainId", inspectionStandardInfos.Select(x => x.Id).ToList(), false);
        }

        public void SetState(MaterialAcceptanceProject detail, string state = null)
        {
            // A project already at "验收完毕" keeps that state when no state is passed, while an
            // explicit state always overwrites it.
            if (detail.State == "验收完毕" && string.IsNullOrEmpty(state))
            {
                return;
            }
            // A null or empty state falls back to "验收中".
            CellModelInfoForMaterialAcceptanceDao.Instance().SetState(string.IsNullOrEmpty(state) ? "验收中" : state, detail.MaterialId);
        }

        public void UpdateState(string id)
        {
            // Unlike SetState, this writes "验收中" even over a project that is already finished.
            CellModelInfoForMaterialAcceptanceDao.Instance().SetState("验收中", id);
        }
        public void UpdateSubmissionState(List<MaterialAcceptanceProjectEx> datas)
        {
            // Each project gets its own state write, setting "已提交" for its MaterialId.
            foreach (var item in datas)
            {
                CellModelInfoForMaterialAcceptanceDao.Instance().SetState("已提交", item.MaterialId);
            }
        }
        public void UpdateVisaRefusedState(string id)
        {
            // Sets "已拒签" for the given id with no check of the current state.
            CellModelInfoForMaterialAcceptanceDao.Instance().SetState("已拒签", id);
        }

        public void SetReasonsRefusal(string reasonsRefusal, string id)
        {
            CellModelInfoForMaterialAcceptanceDao.Instance().SetReasonsRefusal(reasonsRefusal, id);
        }

        private static MaterialAcceptanceProjectBLL _mBLL = new MaterialAcceptanceProjectBLL();
    }

}

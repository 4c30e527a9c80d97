/*
 * Declares storage for material acceptance projects. Reads return an ObservableCollection of the
 * extended MaterialAcceptanceProjectEx type, while saves take the base MaterialAcceptanceProject
 * type. State is set on a detail or updated by id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMaterialAcceptanceProjectBLL
    {
        ObservableCollection<MaterialAcceptanceProjectEx> GetMaterialAcceptanceProjectExs();
        void SaveMaterialAcceptanceProjects(List<MaterialAcceptanceProject> MaterialAcceptanceProjects);
        void DelMaterialAcceptanceProjects(List<string> ids);
        /// <summary>
        /// state is optional and defaults to null.
        /// </summary>
        void SetState(MaterialAcceptanceProject detail, string state = null);
        void UpdateState(string id);
        /// <summary>
        /// Takes extended rows, unlike SaveMaterialAcceptanceProjects.
        /// </summary>
        void UpdateSubmissionState(List<MaterialAcceptanceProjectEx> datas);
        void UpdateVisaRefusedState(string id);
    }
}

/*
 * Builds a numbered list of display rows for the materials tied to one template. The rows are
 * built once in the constructor from the material business layer's templates for that id.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class CableMaterielDetailedViewModel : BaseViewModels
    {
        private IMaterialBll _materialBll = MaterialBll.GetInstance();
        public List<CableMaterielDetailedModel> MaterielDetailedSource { get; set; }
        public CableMaterielDetailedViewModel(string templateId)
        {
            MaterielDetailedSource = new List<CableMaterielDetailedModel>();
            List<MaterialTemplate> materialsList = _materialBll.GetDLMaterialsByTemplateId(templateId);
            for (int i = 0; i < materialsList.Count; i++)
            {
                CableMaterielDetailedModel model = new CableMaterielDetailedModel();
                // Row numbers are 1-based positions in the returned list: the first material gets
                // Id 1, the third gets Id 3.
                model.Id = i + 1;
                model.Name = materialsList[i].Name;
                model.Specifications = materialsList[i].Specs;
                model.Company = materialsList[i].Unit;
                // Company is filled from Unit and Number from UnitWeight.
                model.Number = materialsList[i].UnitWeight;
                MaterielDetailedSource.Add(model);
            }

        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
    }
}

/*
 * Builds a grouped, collapsible material list for one overhead template. The constructor fetches
 * the template's material detail records and LoadList resolves their display data. Records of type
 * MaterialType.盘 are looked up as ZJlib entries, and all other types as MaterialTemplate entries.
 * Each lookup is skipped when its id list is empty. Records are then grouped into one container
 * per Part value, except Part.盘模组设备通信光缆. Each group is sorted, and the result is published on
 * G_Model.List. HeadClickMethod toggles a group open or closed.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class OverheadMaterielDetailedViewModel : BaseViewModels
    {
        private IJKMaterialBll _jKMaterialBll = JKMaterialBll.GetInstance();
        private IZJlibBll _zJlibBll = ZJlibBll.GetInstance();
        private IMaterialBll _materialBll = MaterialBll.GetInstance();

        /// <summary>
        /// G_Model is created before LoadList runs, because LoadList assigns the finished list to
        /// it.
        /// </summary>
        public OverheadMaterielDetailedViewModel(string templateId)
        {
            G_Model = new AddIndexModel();
            var jkMaterialList = _jKMaterialBll.GetListByJkId(templateId);
            LoadList(jkMaterialList);
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand HeadClickCommand => new SafeCommand(HeadClickMethod);


        public AddIndexModel G_Model { get; set; }

        /// <summary>
        /// Bound to a group header. The argument is expected to be the MaterialItemModel of that
        /// group, and flipping IsOpen expands or collapses it.
        /// </summary>
        public virtual void HeadClickMethod(object obj)
        {
            (obj as MaterialItemModel).IsOpen = !(obj as MaterialItemModel).IsOpen;
        }

        private void LoadList(List<JKMaterialDetail> sourceList)
        {

            // Ids are split by type so each goes to its own lookup: 盘 ids to ZJlib, the rest to
            // MaterialTemplate. An empty list leaves its result empty without a query.
            var moduleIdList = sourceList.Where(m => m.MaterialType == MaterialType.盘).Select(m => m.MaterialId).ToList();
            var moduleList = new List<ZJlib>();
            if (moduleIdList.Any())
            {
                moduleList = _zJlibBll.GetZJlibsByIdList(moduleIdList);
            }

            var materialIdList = sourceList.Where(m => m.MaterialType != MaterialType.盘).Select(m => m.MaterialId).ToList();
            var materialList = new List<MaterialTemplate>();
            if (materialIdList.Any())
            {
                materialList = _materialBll.GetMaterialTemplateByIdList(materialIdList);
            }
            var moduleItems = new ObservableCollection<MaterialItemModel>();
            // Enum.GetValues returns values in ascending numeric order, so groups are added in
            // that order. A group is created even when no record belongs to it.
            foreach (var item in System.Enum.GetValues(typeof(Part)))
            {
                if (item.Equals(Part.盘模组设备通信光缆))
                {
                    continue;
                }
                var partContainer = new MaterialItemModel();
                partContainer.PartType = (Part)item;
                partContainer.PartName = ((Part)item).GetStringValue();
                partContainer.IsOpen = false;
                // The group's Order is the numeric value of its Part.
                partContainer.Order = (int)item;

                // Only records whose PartsType equals this group's Part are mapped, so each record
                // lands in at most one group.
                foreach (var c in sourceList.Where(m=>m.PartsType.Equals((Part)item)).Select(c =>
                {
                    var recordModel = new RecordModel();
                    recordModel.Id = c.Id;
                    recordModel.MaterialId = c.MaterialId;
                    var att = c.MaterialType.GetAttributeModel();
                    recordModel.LogoSource = att.ImagePath;
                    recordModel.VisibleBtn = c.MaterialType == MaterialType.盘;
                    recordModel.TemplateId = c.JkId;
                    recordModel.ParentId = c.ParentId;
                    recordModel.Type = c.MaterialType;
                    recordModel.Quantity = c.MaterialNum;
                    recordModel.Part = (Part)item;
                    recordModel.FontSize = 12;
                    recordModel.TextColor = att != null ? att.TextColor : "Black";
                    recordModel.IsShow = false;
                    recordModel.IsSelected = false;
                    // MaterialType.板卡 rows are fixed at Order 2. Every other row uses its
                    // MaterialType's numeric value, which decides where rows sit within the group.
                    if (c.MaterialType == MaterialType.板卡)
                    {
                        recordModel.Order = 2;
                    }
                    else
                    {
                        recordModel.Order = (int)c.MaterialType;
                    }
                    // ParentId is the tie-breaker within the same Order. 盘 rows override it below
                    // with their own MaterialId.
                    recordModel.SecondOrder = c.ParentId;

                    switch (c.MaterialType)
                    {
                        case MaterialType.盒:
                        case MaterialType.模组:
                        case MaterialType.板卡:
                            var material = materialList.FirstOrDefault(m => m.Id == c.MaterialId);
                            // When no matching template is found, Name, Specification and Unit
                            // stay unset instead of failing.
                            if (material != null)
                            {
                                recordModel.Name = material.Name;
                                recordModel.Specification = material.Specs;
                                recordModel.Unit = material.Unit;
                            }
                            break;
                        case MaterialType.盘:
                            // 盘 rows sort by their own MaterialId, use a larger font, and show the
                            // extra button set above. Their specification is cleared when a ZJlib
                            // entry is found.
                            recordModel.SecondOrder = recordModel.MaterialId;
                            recordModel.FontSize = 14;
                            var module = moduleList.FirstOrDefault(m => m.Id == c.MaterialId);
                            if (module != null)
                            {
                                recordModel.Specification = null;
                                recordModel.Name = module.TemplateName;
                                recordModel.Unit = module.Unit;
                            }
                            break;
                    }
                    return recordModel;
                }).OrderBy(c => c.Order).ThenBy(c => c.SecondOrder))
                {
                    partContainer.Add(c);
                }
                // Rows are added in OrderBy Order then ThenBy SecondOrder sequence before the
                // group is appended.
                moduleItems.Add(partContainer);
            }
           
            // The whole grouped collection is published in one assignment, after every group has
            // been built.
            G_Model.List = moduleItems;
        }
    }
}

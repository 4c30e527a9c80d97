using System;
using Com.Caltadex.App.Constant;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of a construction point (rod): a module (ZJ) or a material (WL) under it.
    /// </summary>
    public class MaterialDetailModel
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string RodId { get; set; }

        public string TemplateId { get; set; }

        public string SchemeId { get; set; }

        public string MaterialId { get; set; }

        public string ItemId { get; set; }

        public string ParentId { get; set; }

        public decimal Quantity { get; set; }

        public string Supplier { get; set; }

        public string StateValue { get; set; }

        public Part Part { get; set; }

        public MaterialType MaterialType { get; set; }

        public MaterialDetailModel()
        {
        }

        /// <summary>
        /// One of a chosen material, in the quantity typed for it.
        /// </summary>
        public MaterialDetailModel(MaterialModel material) : this()
        {
            Id = Guid.NewGuid().ToString("N");
            MaterialId = material.Id;
            Quantity = decimal.TryParse(material.Quantity, out var quantity) ? quantity : 1;
        }

        /// <summary>
        /// The record's row (its id and quantity) with the chosen material in its place.
        /// </summary>
        public MaterialDetailModel(MaterialModel material, RecordModel record) : this()
        {
            Id = record.Id;
            MaterialId = material.Id;
            Quantity = decimal.TryParse(record.Quantity, out var quantity) ? quantity : 1;
        }

        /// <summary>
        /// One of a chosen module.
        /// </summary>
        public MaterialDetailModel(ModuleModel module) : this()
        {
            Id = Guid.NewGuid().ToString("N");
            MaterialId = module.Id;
            Quantity = 1;
            MaterialType = MaterialType.ZJ;
        }

        /// <summary>
        /// A material that a module holds (ParentId: the module, until its row's id replaces it).
        /// </summary>
        public MaterialDetailModel(ZJMaterialDetail detail) : this()
        {
            Id = Guid.NewGuid().ToString("N");
            MaterialId = detail.MaterialId;
            ParentId = detail.ZJId;
            Quantity = decimal.TryParse(detail.MaterialNum, out var quantity) ? decimal.Round(quantity, 4) : 1;
            MaterialType = MaterialType.WL;
        }
    }
}

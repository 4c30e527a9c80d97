/*
 * Holds material filter choices: lists of years, batches, professional types and material types, a
 * construction group id for searching, and a private county company value.
 */
using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    public class MaterialFliterModel
    {
        /// <summary>
        /// 年份
        /// </summary>
        public List<string> lstYear
        {
            get;set;
        }
        /// <summary>
        /// 施工班组
        /// </summary>
        public string searchGroupId { get; set; }

        public List<string> lstBatch { get; set; }

        public List<string> fdProFessionalType { get; set; }

        public List<string> materialType { get; set; }
        /// <summary>
        /// 县分公司
        /// </summary>
        private string _countyCompany { get; set; }

 
    }
}

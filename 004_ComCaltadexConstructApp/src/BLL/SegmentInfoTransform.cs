using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// A construction loop's form from and to its segment's cell rows (CellModelInfoForSegment,
    /// MainId = the segment). A form read into a template keeps the template's label where the
    /// rows have none.
    /// </summary>
    public class SegmentInfoTransform : CellModelTransform<SegmentInfoTransform, LoopDetailForConstruct>
    {
        /// <summary>
        /// The loop's fields as the detail pages name them.
        /// </summary>
        private static readonly Dictionary<string, string> Labels = new Dictionary<string, string>
        {
            { "LineVoltageLabel", "电压等级" }, { "LineTypeLabel", "线路类型" }, { "LineModelLabel", "线路型号" }, { "CableNumberLabel", "电缆根数" }, { "LineStateLabel", "线路状态" }
        };

        public void InitVoLabel(LoopDetailForConstruct vo)
        {
            foreach (var label in Labels)
            {
                typeof(LoopDetailForConstruct).GetProperty(label.Key).SetValue(vo, label.Value);
            }
        }

        /// <summary>
        /// The form's fields (its writable text properties).
        /// </summary>
        public List<PropertyInfo> GetLstAttr(LoopDetailForConstruct vo)
        {
            return vo.GetType().GetRuntimeProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string)).ToList();
        }

        /// <summary>
        /// The template vo filled from the rows (each of lstAttr; a label the rows lack stays).
        /// </summary>
        public LoopDetailForConstruct GetTDetailVoFormPo(List<CellModelInfoForSegment> rows, LoopDetailForConstruct vo, List<PropertyInfo> lstAttr)
        {
            var read = GetLoopDetailVoFormPo(rows);
            foreach (var attr in lstAttr)
            {
                var value = attr.GetValue(read);
                if (value != null || !attr.Name.EndsWith("Label"))
                {
                    attr.SetValue(vo, value);
                }
            }
            return vo;
        }

        public LoopDetailForConstruct GetLoopDetailVoFormPo(List<CellModelInfoForSegment> rows)
        {
            return (LoopDetailForConstruct)rows;
        }

        public List<CellModelInfoForSegment> GetPoFromVo(LoopDetailForConstruct vo)
        {
            return (List<CellModelInfoForSegment>)vo;
        }
    }
}

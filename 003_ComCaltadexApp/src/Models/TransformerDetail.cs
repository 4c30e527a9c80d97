using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the transformer, on its main and side towers.
    /// </summary>
    public class TransformerDetail : PointDetail
    {
        public string InstallType { get; set; }
        public string InstallTypeLabel { get; set; } = "安装方式";
        public string MainRodCode { get; set; }
        public string MainRodCodeLabel { get; set; }
        public string MainRodId { get; set; }
        public string SubRodCode { get; set; }
        public string SubRodId { get; set; }
        public string TransCapacity { get; set; }
        public string TransCapacityLabel { get; set; } = "容量";
        public string TransformerState { get; set; }
        public string TransformerStateLabel { get; set; } = "变压器状态";

        public static explicit operator TransformerDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<TransformerDetail>(rows);
        }
    }
}

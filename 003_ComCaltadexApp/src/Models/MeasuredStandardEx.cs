namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A measured value of an inspection item, as the card pages edit it.
    /// </summary>
    public class MeasuredStandardEx
    {
        public MeasuredStandardEx()
        {
        }

        public MeasuredStandardEx(MeasuredInfo info)
        {
            MeasuredId = info.Id;
            MeasuredMainId = info.MainId;
            MeasuredLabel = info.FormLabel;
            MeasuredUnit = info.Unit;
            MeasuredValue = info.FormValue;
            MeasuredSort = info.Sort;
            MeasuredIndex = info.Index;
            MeasuredRows = info.Rows;
        }

        public string MeasuredId { get; set; }

        public string MeasuredMainId { get; set; }

        public string MeasuredLabel { get; set; }

        public string MeasuredUnit { get; set; }

        public string MeasuredValue { get; set; }

        public int MeasuredSort { get; set; }

        public int MeasuredIndex { get; set; }

        public int MeasuredRows { get; set; }

        public MeasuredInfo GetInfo()
        {
            return new MeasuredInfo
            {
                Id = MeasuredId,
                MainId = MeasuredMainId,
                FormLabel = MeasuredLabel,
                Unit = MeasuredUnit,
                FormValue = MeasuredValue,
                Sort = MeasuredSort,
                Index = MeasuredIndex,
                Rows = MeasuredRows
            };
        }
    }
}

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One field of a point as a construction submit sends it (the flags as 0/1).
    /// </summary>
    public class FormCellModel
    {
        public string Key { get; set; }
        public string FormValue { get; set; }
        public string FormLabel { get; set; }
        public string OptionName { get; set; }
        public string Type { get; set; }
        public string UnitName { get; set; }
        public int Display { get; set; }
        public int ReadOnly { get; set; }
        public int Require { get; set; }
        public int ShowUnit { get; set; }
    }
}

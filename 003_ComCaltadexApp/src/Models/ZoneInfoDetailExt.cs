namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A zone as a row of the project lists: its details, and the row's state (check box shown
    /// and ticked, last row of its project).
    /// </summary>
    public class ZoneInfoDetailExt : ZoneInfoDetail
    {
        public ZoneInfoDetailExt(ZoneInfoDetail detail)
        {
            foreach (var property in typeof(ZoneInfoDetail).GetProperties())
            {
                if (property.CanWrite)
                {
                    property.SetValue(this, property.GetValue(detail));
                }
            }
        }

        public bool IsChecked { get; set; }

        public bool IsShowCheckBox { get; set; }

        public bool IsLastItem { get; set; }
    }
}

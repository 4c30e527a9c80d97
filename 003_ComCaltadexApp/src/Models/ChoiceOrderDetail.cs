using System.Collections.Generic;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One work order in the order picker: its number, project, content, start and time span, state, unit,
    /// leader and workers, and the colour of its row (darker while chosen).
    /// </summary>
    public class ChoiceOrderDetail : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public string DayCode { get; set; }
        public string ProName { get; set; }
        public string WorkContent { get; set; }
        public string StartTime { get; set; }
        public string TaskTime { get; set; }
        public string State { get; set; }
        public string Company { get; set; }
        public string LeadPerson { get; set; }
        public List<string> Personers { get; set; }

        private string _itemBackgroundColor = "#EEEEEE";
        public string ItemBackgroundColor
        {
            get { return _itemBackgroundColor; }
            set
            {
                _itemBackgroundColor = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ItemBackgroundColor)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

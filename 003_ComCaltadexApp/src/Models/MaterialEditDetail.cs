using System.Collections.Generic;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The arrival check of one arrival (Id): who signed for it and who carried it, the amount and
    /// day it arrived, a remark and its photos; the *Lable members name the fields in the form and
    /// in its messages.
    /// </summary>
    public class MaterialEditDetail : INotifyPropertyChanged
    {
        private List<string> photoList = new List<string>();

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }
        public string Signee { get; set; }
        public string SigneePhone { get; set; }
        public string Carrier { get; set; }
        public string CarrierPhone { get; set; }
        public string ArrivalNum { get; set; }
        public string ArrivalTime { get; set; }
        public string ArrivalRemark { get; set; }

        public List<string> PhotoList
        {
            get { return photoList; }
            set
            {
                photoList = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PhotoList)));
            }
        }

        public string SigneeLable { get; } = "签收人";
        public string SigneePhoneLable { get; } = "签收人电话";
        public string CarrierLable { get; } = "运送人";
        public string CarrierPhoneLable { get; } = "运送人电话";
        public string ArrivalNumLable { get; } = "到货量";
        public string ArrivalTimeLable { get; } = "到货时间";
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A duty sign list of today, with the sign records of its people (ArrivalDetailModels).
    /// </summary>
    public class SignWorkDetail
    {
        public string Id { get; set; }
        public string WorkName { get; set; }
        public string WorkAddress { get; set; }
        public string DutyDate { get; set; }
        public string Status { get; set; }
        public ObservableCollection<PersonnelSignDetail> ArrivalDetailModels { get; set; } = new ObservableCollection<PersonnelSignDetail>();

        public SignWorkDetail()
        {
        }

        public SignWorkDetail(SignWorkDetailInfo info)
        {
            Id = info.Id;
            WorkName = info.WorkName;
            WorkAddress = info.WorkAddress;
            DutyDate = info.DutyDate;
            Status = info.Status;
        }

        public SignWorkDetailInfo GetInfo()
        {
            return new SignWorkDetailInfo { Id = Id, WorkName = WorkName, WorkAddress = WorkAddress, DutyDate = DutyDate, Status = Status };
        }

        public List<PersonnelSignDetailInfo> GetPersonnelSignDetailInfos()
        {
            return ArrivalDetailModels.Select(p => p.GetInfo()).ToList();
        }
    }
}

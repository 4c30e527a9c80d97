/*
 * Loads sign work records with their personnel sign entries nested under them, and saves that
 * nested structure back as two flat tables plus attachment rows. A personnel entry belongs to a
 * work record when its DgdwId equals the work record's Id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL {
    public class SignWorkListBLL :ISignWorkListBLL{

        private static readonly SignWorkListBLL _instance = new SignWorkListBLL();
        public static SignWorkListBLL GetInstance() {
            return _instance ?? new SignWorkListBLL();
        }

        /// <summary>
        /// Returns null, not an empty collection, when the work DAO yields null. For each work
        /// record the full personnel list is scanned, so signs whose DgdwId matches no work record
        /// are left out of the result.
        /// </summary>
        public ObservableCollection<SignWorkDetail> GetSignWorkListDatas()
        {
            var workInfos = new List<SignWorkDetailInfo>();
            var workDetails = new ObservableCollection<SignWorkDetail>();

            workInfos = SignWorkDetailInfoDao.Instance().GetAll();
            if (workInfos == null)
            {
                return null;
            }
            var signInfos = new List<PersonnelSignDetailInfo>();
            signInfos = PersonnelSignDetailInfoDao.Instance().GetAll();
            SignWorkDetail sign = null;
            foreach (var item in workInfos)
            {
                sign = new SignWorkDetail(item);
                foreach (var i in signInfos.Where(x=>x.DgdwId==item.Id).Select(y=>new PersonnelSignDetail(y)).ToList()) {
                    sign.ArrivalDetailModels.Add(i);
                }
                workDetails.Add(sign);
            }
            return workDetails;
        }
        /// <summary>
        /// Flattens each detail into its work row and its personnel rows. All work rows are written
        /// before any personnel rows, each batch in one InsertOrReplace call.
        /// </summary>
        public void SaveSignWorkListDatas(ObservableCollection<SignWorkDetail> signWorkDetails) {
            List<SignWorkDetailInfo> signWorkDetailInfos = new List<SignWorkDetailInfo>();
            List<PersonnelSignDetailInfo> personnelSigns = new List<PersonnelSignDetailInfo>();
            foreach (var item in signWorkDetails)
            {
                signWorkDetailInfos.Add(item.GetInfo());
                personnelSigns.AddRange(item.GetPersonnelSignDetailInfos());
            }
            SignWorkDetailInfoDao.Instance().InsertOrReplace(signWorkDetailInfos);
            PersonnelSignDetailInfoDao.Instance().InsertOrReplace(personnelSigns);
        }

        public void SaveSignImage(List<AttachmentInfo> attachs) {
            AttachmentInfoDao.Instance.InsertOrReplace(attachs);
        }


    }
}

/*
 * Stores personnel sign details through InsertOrReplace. It also finds a person's attachment: the
 * first AttachmentInfo row whose PointId equals the personnel id, or null when there is none.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using static System.String;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class PersonnelSignBLL : IPersonnelSignBLL
    {
        private static readonly PersonnelSignBLL _instance = new PersonnelSignBLL();
        public static PersonnelSignBLL GetInstance()
        {
            return _instance ?? new PersonnelSignBLL();
        }

        public void SavePersonnelSignDetailInfo(PersonnelSignDetailInfo info)
        {
            PersonnelSignDetailInfoDao.Instance().InsertOrReplace(info);
        }
        /// <summary>
        /// Performs the same lookup as FaceBLL.GetImageAttachByPersonnelId.
        /// </summary>
        public AttachmentInfo GetAttachmentByPersonnelId(string personnelId)
        {
            var list = AttachmentInfoDao.Instance.GetByColumnValue("PointId", personnelId);
            if(list == null || list.Count == 0)
                return null;
            return list[0];
        }

    }
}

/*
 * Records face and sign image attachments as AttachmentInfo rows, or as AttachmentInfoForConstruct
 * rows for SaveSignAttach, and reads or deletes them through the matching DAO singletons. Each
 * image row stores the image id in AttachId and links to its owner through PointId, and that link
 * is how GetImageAttachByPersonnelId and GetUploadAttach find it later. Callers use the shared
 * instance from GetInstance, and no state is kept between calls.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.ConstructApp.BLL {
    public class FaceBLL : IFaceBLL {
        private static readonly FaceBLL _instance = new FaceBLL();
        public static FaceBLL GetInstance()
        {
            return _instance ?? (new FaceBLL());
        }
        /// <summary>
        /// Writes two rows in one InsertAll call. The first is an identity row with AttachType "2"
        /// and AttachId = identitiy. The second is an image row with AttachType "0" and PointId =
        /// identitiy. Without id1, the identity row gets a fresh 32-character GUID in "N" form.
        /// Without id2, the image row's Id is imageId itself.
        /// </summary>
        public void SaveRegisterAttach(string identitiy,string imageId,string id1 = null,string id2 = null)
        {
            AttachmentInfo attach1 = new AttachmentInfo()
            {
                Id = id1 == null ? Guid.NewGuid().ToString("N") : id1,
                AttachId = identitiy,
                Status = AttachmentStateEnum.Saved,
                AttachType = "2"
            };

            AttachmentInfo attach2 = new AttachmentInfo()
            {
                Id = id2 == null ? imageId : id2,
                AttachId = imageId,
                Status = AttachmentStateEnum.Saved,
                AttachType = "0",
                PointId = identitiy
            };

            List<AttachmentInfo> lstData = new List<AttachmentInfo>();
            lstData.Add(attach1);
            lstData.Add(attach2);
            AttachmentInfoDao.Instance.InsertAll(lstData);
        }

        /// <summary>
        /// Adds a single image row owned by the sign record. As in SaveRegisterAttach, Id defaults
        /// to imageId when no id is given.
        /// </summary>
        public void SaveDetecterAttach(string imageId, string personnelSignId, string id = null)
        {
            AttachmentInfo attach2 = new AttachmentInfo()
            {
                Id = id == null ? imageId : id,
                AttachId = imageId,
                Status = AttachmentStateEnum.Saved,
                AttachType = "0",
                PointId = personnelSignId
            };
            AttachmentInfoDao.Instance.InsertAll(new List<AttachmentInfo>() {attach2});
        }
        public void SaveSignAttach(string imageId, string personnelSignId, string type, string imageType)
        {
            AttachmentInfoForConstruct attach = new AttachmentInfoForConstruct()
            {
                Id = imageId,
                AttachId = imageId,
                Status = AttachmentStateEnum.Saved,
                AttachType = "0",
                PointId = personnelSignId,
                PointType = type,
                ImageType = imageType
            };
            AttachmentInfoForConstructoDao.Instance.InsertAll(new List<AttachmentInfoForConstruct>(){attach});
        }
        /// <summary>
        /// Returns the first row whose PointId matches, or null when the DAO returns null or an
        /// empty list. When several rows match, the DAO's order decides which one comes back.
        /// </summary>
        public AttachmentInfo GetImageAttachByPersonnelId(string personnelId)
        {
            var list = AttachmentInfoDao.Instance.GetByColumnValue("PointId", personnelId);
            if(list == null || list.Count == 0)
                return null;
            return list[0];
        }

        public List<AttachmentInfo> GetUploadAttach(List<string> personnelIds)
        {
            return AttachmentInfoDao.Instance.GetUploadListByPointIds(personnelIds);
        }

        /// <summary>
        /// Deletes from the construct attachment table by Id, whereas DeleteDetecterAttachs deletes
        /// from the general AttachmentInfo table.
        /// </summary>
        public void DeleteDetecterAttach(string id)
        {
            AttachmentInfoForConstructoDao.Instance.DeleteByColumn("Id", id, false);
        }

        public void DeleteDetecterAttachs(List<string> ids)
        {
            AttachmentInfoDao.Instance.DeleteAllByIds("Id", ids);
        }
    }
}

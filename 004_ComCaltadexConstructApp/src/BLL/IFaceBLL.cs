/*
 * Declares image attachments linked to personnel. Register, detector and sign attachments are
 * saved from image ids, looked up by one personnel id or a list of them, and deleted singly or in
 * batches.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IFaceBLL
    {
        void SaveRegisterAttach(string identitiy, string imageId, string id1 = null, string id2 = null);

        void SaveDetecterAttach(string imageId, string personnelSignId, string id = null);

        AttachmentInfo GetImageAttachByPersonnelId(string personnelId);

        List<AttachmentInfo> GetUploadAttach(List<string> personnelIds);

        void DeleteDetecterAttach(string id);

        void DeleteDetecterAttachs(List<string> ids);

        void SaveSignAttach(string imageId, string personnelSignId, string type, string imageType);
    }
}

/*
 * Reads the file entries from an attachment response and turns each into an
 * AttachmentInfoForConstruct marked Normal. It stores them all in one InsertOrReplace call and
 * returns the same list to the caller.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class StaffQueryBll : IStaffQueryBll
    {
        private static readonly StaffQueryBll _instance = new StaffQueryBll();

        public static StaffQueryBll GetInstance()
        {
            return _instance ?? new StaffQueryBll();
        }
		
		/// <summary>
		/// 保存系统附件
		/// </summary>
		/// <param name="jToken">接口返回JSON</param>
		/// <returns>附件列表</returns>
		public List<AttachmentInfoForConstruct> SaveAttachList(JToken jToken)
        {
            List<AttachmentInfoForConstruct> fromJson = new List<AttachmentInfoForConstruct>();
            string fileName;
            // Expects data.files in the JSON. Each entry must hold fileId, fileName, fileType and
            // attachType, because a missing key yields null and ToString then throws.
            foreach (JToken item in jToken["data"]["files"])
            {
                AttachmentInfoForConstruct att = new AttachmentInfoForConstruct();
                att.Id = item["fileId"].ToString();
                fileName = item["fileName"].ToString();
                // AttachId is the name before the last dot: "site.photo.jpg" gives "site.photo",
                // "notes" with no dot stays "notes", and ".jpg" gives an empty string.
                int dotIndex = fileName.LastIndexOf(".");
                att.AttachId = dotIndex >= 0 ? fileName.Substring(0, dotIndex) : fileName;
                att.ImageType = item["fileType"].ToString();
				att.AttachType = item["attachType"].ToString();
				att.Status = AttachmentStateEnum.Normal;
                fromJson.Add(att);
            }
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(fromJson);
            return fromJson;
        }

	}
}

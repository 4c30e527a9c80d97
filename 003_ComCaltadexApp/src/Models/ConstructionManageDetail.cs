using System.Collections.Generic;
using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A step (工序) of a work order: its number, name and state (待上传 once its photos are saved, 已上传 once reported).
    /// Step "0" is the match of the leader and the safety officer, whose face photos are its files. Kept under the
    /// order's id and the step (Id = WorkId + Step), the key of the step's photos too.
    /// </summary>
    public class ConstructionManageDetail
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string WorkId { get; set; }

        public string Step { get; set; }

        public string ConstructionName { get; set; }

        public string ConstructionState { get; set; }

        /// <summary>
        /// The server's file ids of the step, as it sent them.
        /// </summary>
        public string FileId { get; set; }

        /// <summary>
        /// The server's files of the step, as it sent them.
        /// </summary>
        public string Files { get; set; }

        [Ignore]
        public List<AttachmentInfoForConstruct> Attachments { get; set; }
    }
}

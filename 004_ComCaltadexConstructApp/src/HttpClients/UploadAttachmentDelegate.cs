using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 上传附件调用委托
    /// </summary>
    public delegate void UploadAttachmentDelegate(string imageId, string pointId, Exception e);
}

using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 上传附件后调委托
    /// </summary>
    /// <param name="id"></param>
    /// <param name="e"></param>
    public delegate void AttachmentUploadDelegate(string id, Exception e);
}

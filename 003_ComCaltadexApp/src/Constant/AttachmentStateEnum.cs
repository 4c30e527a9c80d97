namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Where a stored attachment stands. The survey stores 1 for an uploaded attachment and 2 once
    /// its survey is approved (Normal, Uploaded, Complete); the other names are the states the
    /// construction screens set and look for.
    /// </summary>
    public enum AttachmentStateEnum
    {
        Normal,
        Uploaded,
        Complete,
        Add,
        Saved,
        WaitUpload,
        待上传,
        上传成功,
        TO_UPLOAD,
        UPLOAD_SUCCESS,
        STATE_WAIT_UPLOAD,
        STATE_SUCCESS,
        STATE_FAILURE,
        NEEDRE_INSERT,
        RE_INSERT_FAILED,
        NOTSUBMITED,
        NeedCommint,
        Committed,
        Unpublish,
        Published,
        UnHandle,
        ScanNotChange,
        No_Change,
        DOWNLOAD,
        DownLoadSuccess,
        Completed,
        synced
    }
}

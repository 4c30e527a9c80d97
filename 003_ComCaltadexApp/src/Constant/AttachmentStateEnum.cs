namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Where a stored attachment stands. The survey stores 1 for an uploaded attachment and 2 once
    /// its survey is approved (Normal, Uploaded, Complete); the other names are the states the
    /// construction screens set and look for. TO_UPLOAD and UPLOAD_SUCCESS are the inspection screens'
    /// names of 待上传 and 上传成功 (the states AttachmentBLL gives and the log screens look for).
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
        TO_UPLOAD = 待上传,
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

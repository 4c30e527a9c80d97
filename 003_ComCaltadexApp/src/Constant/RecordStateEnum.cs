namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The state of a surveyed record (RecordState: 1 kept, 2 deleted or revoked), under the names
    /// the callers use for it. An undo command's state is one of them: every state but a delete
    /// is an add, whose undo revokes the records.
    /// </summary>
    public enum RecordStateEnum
    {
        Origin = 0,
        Normal = 1,
        Add = Normal,
        add = Normal,
        新增 = Normal,
        Survey = Normal,
        SURVEY = Normal,
        SAVE = Normal,
        SaveBtn = Normal,
        RECORDED = Normal,
        Update = Normal,
        Delete = 2,
        Del = Delete,
        REVOKE = Delete
    }
}

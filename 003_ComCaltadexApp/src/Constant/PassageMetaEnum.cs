using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// the picker fields of a passage form: each member is the detail's property, its Description the
    /// metadata type (of the point kind's group, "cableMeta", ...) that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum PassageMetaEnum
    {
        [Description("FSFS")]
        LayingMode,
        [Description("DLPLFS")]
        SortMode,
        [Description("BHFS")]
        ProtectMode,
        [Description("DLTDZT")]
        PassageState
    }
}

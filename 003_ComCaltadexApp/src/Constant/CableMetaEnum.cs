using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a cableMeta form: each member is the detail's property, its Description the
    /// metadata type (of the group "cableMeta") that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum CableMetaEnum
    {
        [Description("DLJLX")]
        CableType,
        [Description("DLJZT")]
        CableState
    }
}

using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a houseMeta form: each member is the detail's property, its Description the
    /// metadata type (of the group "houseMeta") that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum HouseMetaEnum
    {
        [Description("XHZT")]
        HouseState,
        [Description("XHXS")]
        Epitopes
    }
}

using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a crossarmMeta form: each member is the detail's property, its Description the
    /// metadata type (of the group "crossarmMeta") that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum CrossarmMetaEnum
    {
        [Description("JHXHDZT")]
        CrossarmState
    }
}

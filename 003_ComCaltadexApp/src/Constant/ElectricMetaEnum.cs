using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a electricMeta form: each member is the detail's property, its Description the
    /// metadata type (of the group "electricMeta") that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum ElectricMetaEnum
    {
        [Description("DQSBLX")]
        ElectricType,
        [Description("DQSBXH")]
        ElectricModel,
        [Description("DQSBZT")]
        ElectricState
    }
}

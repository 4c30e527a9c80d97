using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a loop form: each member is the detail's property, its Description the
    /// metadata type (of the point kind's group, "rodMeta", ...) that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum LoopMetaEnum
    {
        [Description("DYDJ")]
        LineVoltage,
        [Description("XLLX")]
        LineType,
        [Description("XLJH")]
        LineModel,
        [Description("DLGS")]
        CableNumber,
        [Description("XLZT")]
        LineState
    }
}

using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a rodMeta form: each member is the detail's property, its Description the
    /// metadata type (of the group "rodMeta") that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum RodMetaEnum
    {
        [Description("GTLX")]
        RodType,
        [Description("GTGD")]
        RodHeight,
        [Description("GSJ")]
        RodTipDiameter,
        [Description("GTCZ")]
        RodMaterial,
        [Description("GTZT")]
        RodState,
        [Description("PLFS")]
        SortMode,
        [Description("ZSKGSBLX")]
        Switchgear,
        [Description("ZSKGSBXH")]
        SwitchModel,
        [Description("ZSKGSBZT")]
        SwitchState,
        [Description("SFDL")]
        BrokenFlag
    }
}

using System.ComponentModel;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The picker fields of a featureMeta form: each member is the detail's property, its Description the
    /// metadata type (of the group "featureMeta") that gives its choices (ReflexUtils.UpdateMemberValue).
    /// </summary>
    public enum FeatureMetaEnum
    {
        [Description("DW")]
        FeatureType,
        [Description("DLXDYDJ")]
        FeatureVoltage,
        [Description("DDKY")]
        LiveCross
    }
}

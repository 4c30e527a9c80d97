using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Fills a model's properties by their names: from another object, or from the metadata.
    /// </summary>
    public class ReflexUtils
    {
        /// <summary>
        /// Copies each set value of source onto the target's property of the same name and type;
        /// returns the target.
        /// </summary>
        public static TTarget ObjectAttrMapping<TTarget, TSource>(TTarget target, TSource source)
        {
            if (target == null || source == null)
            {
                return target;
            }
            foreach (var property in source.GetType().GetRuntimeProperties().Where(p => p.CanRead))
            {
                var targetProperty = target.GetType().GetRuntimeProperty(property.Name);
                var value = property.GetValue(source);
                if (value != null && targetProperty != null && targetProperty.CanWrite && targetProperty.PropertyType.IsAssignableFrom(property.PropertyType))
                {
                    targetProperty.SetValue(target, value);
                }
            }
            return target;
        }

        /// <summary>
        /// Sets the property that the meta enum member names (RodMetaEnum.RodType: RodType) to the
        /// Key of the first choice of its metadata type (the member's Description), when it is
        /// empty or, isForcedInitial, none of its choices. A property the
        /// model lacks, or a type without choices, is left alone.
        /// </summary>
        public static void UpdateMemberValue(object model, Enum metaKey, IEnumerable<PropertyInfo> properties, Dictionary<string, List<PullDownListEntity>> metaData, bool isForcedInitial = false)
        {
            var name = metaKey.ToString();
            var property = properties.FirstOrDefault(p => p.Name == name);
            var metaType = metaKey.GetType().GetField(name).GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
            if (property == null || metaData == null || !metaData.TryGetValue(metaType, out var choices) || choices == null || choices.Count == 0)
            {
                return;
            }
            var value = property.GetValue(model) as string;
            if (string.IsNullOrEmpty(value) || isForcedInitial && !choices.Exists(c => c.Key == value))
            {
                property.SetValue(model, choices[0].Key);
            }
        }
    }
}

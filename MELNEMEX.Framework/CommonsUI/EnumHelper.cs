/*
 * Gives a display text for an enum value from its DescriptionAttribute, falling back to the member
 * name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 枚举辅助类
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// 取枚举值的Description特性文字，没有特性时返回枚举名称
        /// </summary>
        public static string GetDescription(Type enumType, object value)
        {
            // The value may be an enum member or its underlying number. Values that match no
            // single member, such as combined flags, give an empty string.
            string name = Enum.GetName(enumType, value);
            if (name == null)
            {
                return string.Empty;
            }
            FieldInfo field = enumType.GetField(name);
            DescriptionAttribute attr = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr != null ? attr.Description : name;
        }
    }
}

using System;
using System.ComponentModel;
using Ac.Mui;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The text stored under "enum" + type name + value name, else the value's Description
        /// attribute, else its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            var name = value.ToString();
            var field = value.GetType().GetField(name);
            var description = field == null ? null
                : (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description;
            return Localization.GetString("enum" + value.GetType().Name + name, description ?? name);
        }
    }
}

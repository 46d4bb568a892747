using System.Globalization;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils;

public static class FramingParameterUtils
{
    /// <summary>
    /// Writes the value into the element's parameter of that name, converted to the parameter's
    /// storage type; false when the parameter is missing, read-only or the value does not convert.
    /// </summary>
    public static bool SetParameterValue(Element element, string parameterName, string value)
    {
        var parameter = element?.LookupParameter(parameterName);
        if (parameter == null || parameter.IsReadOnly)
        {
            return false;
        }
        switch (parameter.StorageType)
        {
            case StorageType.String:
                return parameter.Set(value ?? "");
            case StorageType.Double:
                return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) && parameter.Set(d);
            case StorageType.Integer:
                return int.TryParse(value, out var i) && parameter.Set(i);
            default:
                return false;
        }
    }
}

using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// Ids of the categories framing members are made of.
        /// </summary>
        public static readonly List<long> allowedCategoriesInt = new()
        {
            (long)BuiltInCategory.OST_StructuralFraming,
            (long)BuiltInCategory.OST_StructuralColumns,
            (long)BuiltInCategory.OST_GenericModel,
        };
    }
}

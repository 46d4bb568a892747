using Autodesk.Revit.DB;

namespace RenteVo.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's number, whether the Revit version keeps it as an int or a long.
        /// </summary>
        public static long IntOrLong(this ElementId id) => id.Value;
    }
}

// Stand-in for Autodesk.Revit.DB.Category and BuiltInCategory: a named category with its id.
namespace Autodesk.Revit.DB
{
    public partial class Category
    {
        /// <summary>
        /// Public here; Revit's Category has no public constructor.
        /// </summary>
        public Category(BuiltInCategory builtInCategory, string name)
        {
            Id = new ElementId(builtInCategory);
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; }
    }

    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_GenericModel = -2000151,
        OST_Walls = -2000011,
    }
}

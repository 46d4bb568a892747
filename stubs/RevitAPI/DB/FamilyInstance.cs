// Stand-in for Autodesk.Revit.DB.ElementType, FamilySymbol and FamilyInstance.
namespace Autodesk.Revit.DB
{
    public partial class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
        public string FamilyName { get; set; }
    }

    public partial class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public partial class FamilyInstance : Element
    {
        /// <summary>
        /// Public here; Revit places instances through document creation methods instead.
        /// </summary>
        public FamilyInstance(Document document, FamilySymbol symbol) : base(document)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; set; }
    }
}

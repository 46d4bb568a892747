// Stand-in for Autodesk.Revit.DB.View and the document's active view.
namespace Autodesk.Revit.DB
{
    public partial class View : Element
    {
        public View(Document document) : base(document) { }
    }

    public partial class Document
    {
        public View ActiveView { get; set; }
    }
}

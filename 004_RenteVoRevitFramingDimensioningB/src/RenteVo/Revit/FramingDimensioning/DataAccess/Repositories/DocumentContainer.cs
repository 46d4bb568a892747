using Autodesk.Revit.UI;

namespace RenteVo.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Holds the UI document that measurers work in.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}

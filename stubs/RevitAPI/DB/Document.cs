// Stand-in for Autodesk.Revit.DB.Document: holds its elements by id.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private long _nextId = 1000;

        public string Title { get; set; } = "Project";

        internal ElementId Register(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements[id] = element;
            return id;
        }

        internal IEnumerable<Element> Elements => _elements.Values;

        public Element GetElement(ElementId id) =>
            id != null && _elements.TryGetValue(id, out var element) ? element : null;

        public Element GetElement(string uniqueId) =>
            _elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);
    }
}

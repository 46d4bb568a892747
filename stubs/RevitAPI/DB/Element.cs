// Stand-in for Autodesk.Revit.DB.Element: an element of a Document, with its id, unique id,
// category and named parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();
        private Location _location;

        /// <summary>
        /// Revit elements have no public constructor; here any code can make one, and a null
        /// document gives the invalid id.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = document?.Register(this) ?? ElementId.InvalidElementId;
            UniqueId = Guid.NewGuid().ToString();
        }

        public Document Document { get; }
        public ElementId Id { get; }
        /// <summary>
        /// Settable here, unlike Revit; tests use this to give two elements one UniqueId.
        /// </summary>
        public string UniqueId { get; set; }
        public virtual string Name { get; set; }
        public Category Category { get; set; }

        /// <summary>
        /// Setting a location curve makes the curve's end references this element's.
        /// </summary>
        public Location Location
        {
            get => _location;
            set
            {
                _location = value;
                if (value is LocationCurve locationCurve && locationCurve.Curve != null)
                {
                    locationCurve.Curve.Element = this;
                }
            }
        }

        public IList<Parameter> Parameters => _parameters;

        public Parameter AddParameter(Parameter parameter)
        {
            _parameters.Add(parameter);
            return parameter;
        }

        public Parameter LookupParameter(string name) =>
            _parameters.FirstOrDefault(p => p.Definition.Name == name);

        public IList<Parameter> GetParameters(string name) =>
            _parameters.Where(p => p.Definition.Name == name).ToList();
    }

    public abstract partial class Location
    {
    }

    public partial class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; set; }
    }
}

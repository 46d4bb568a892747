// Stand-in for Autodesk.Revit.DB.Parameter, Definition and StorageType: a named value an element holds.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        ElementId = 4,
    }

    public partial class Definition
    {
        public Definition(string name) { Name = name; }
        public string Name { get; }
    }

    public partial class Parameter
    {
        private object _value;

        /// <summary>
        /// Revit parameters have no public constructor and a get-only IsReadOnly; here both can be
        /// set, and a read-only parameter makes Set return false.
        /// </summary>
        public Parameter(string name, StorageType storageType, object value = null)
        {
            Definition = new Definition(name);
            StorageType = storageType;
            _value = value;
        }

        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; set; }
        public bool HasValue => _value != null;

        public bool Set(string value) => Store(StorageType.String, value);
        public bool Set(double value) => Store(StorageType.Double, value);
        public bool Set(int value) => Store(StorageType.Integer, value);
        public bool Set(ElementId value) => Store(StorageType.ElementId, value);

        public string AsString() => _value as string;
        public double AsDouble() => _value is double d ? d : 0;
        public int AsInteger() => _value is int i ? i : 0;
        public ElementId AsElementId() => _value as ElementId ?? ElementId.InvalidElementId;

        private bool Store(StorageType type, object value)
        {
            if (IsReadOnly || type != StorageType)
            {
                return false;
            }
            _value = value;
            return true;
        }
    }
}

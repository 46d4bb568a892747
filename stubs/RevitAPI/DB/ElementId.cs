// Stand-in for Autodesk.Revit.DB.ElementId: a numeric id compared by value.
namespace Autodesk.Revit.DB
{
    public partial class ElementId
    {
        public ElementId(long value) { Value = value; }
        public ElementId(int value) : this((long)value) { }
        public ElementId(BuiltInCategory category) : this((long)category) { }

        public static ElementId InvalidElementId => new ElementId(-1);

        public long Value { get; }
        public int IntegerValue => (int)Value;

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();

        public static bool operator ==(ElementId a, ElementId b) => Equals(a, b);
        public static bool operator !=(ElementId a, ElementId b) => !Equals(a, b);
    }
}

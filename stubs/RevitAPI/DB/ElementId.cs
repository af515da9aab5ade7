// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long id) { Value = id; }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
    }
}

// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end) { _endPoints = new[] { start, end }; }

        /// <summary>
        /// 0 is the start, 1 the end; any other index throws.
        /// </summary>
        public XYZ GetEndPoint(int index) => _endPoints[index];
    }
}

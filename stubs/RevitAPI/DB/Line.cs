// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System;

namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        /// <summary>
        /// Revit's shortest allowed curve, in feet.
        /// </summary>
        internal const double ShortCurveTolerance = 0.00256026455729167;

        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.IsAlmostEqualTo(endpoint2))
                throw new ArgumentException("Curve length is too small for Revit's tolerance.");
            return new Line(endpoint1, endpoint2);
        }
    }
}

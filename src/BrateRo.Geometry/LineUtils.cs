using Autodesk.Revit.DB;

namespace BrateRo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both lines have the same start and the same end, within Revit's tolerance.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}

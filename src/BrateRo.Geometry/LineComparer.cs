/*
 * Lets hash-based collections compare Revit lines, with equality from LineUtils and a hash built
 * from both endpoints' text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BrateRo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            // Reached only when reading or formatting an endpoint throws; the line's own hash is
            // used instead.
            return obj.GetHashCode();
        }
    }
}

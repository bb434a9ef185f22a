/*
 * Lets hash-based collections treat Revit lines as equal when LineUtils.AreLinesEqual says so,
 * hashing each line by the text of its two endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelsaVo.Geometry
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
                var start = CurveUtils.GetEndPoint(obj, 0);
                var end = CurveUtils.GetEndPoint(obj, 1);
                // The start text comes before the end text, so the key depends on the line's
                // direction.
                var key = start.ToString() + end.ToString();
                return key.GetHashCode();
            }
            catch { }
            // Used when reading an endpoint throws; falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}

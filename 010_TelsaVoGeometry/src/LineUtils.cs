using Autodesk.Revit.DB;

namespace TelsaVo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start is compared with start and end with end, so a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}

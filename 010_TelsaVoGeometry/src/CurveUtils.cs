using Autodesk.Revit.DB;

namespace TelsaVo.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start point and 1 the end point; any other index throws.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}

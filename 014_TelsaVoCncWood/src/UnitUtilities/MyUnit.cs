using System;
using Autodesk.Revit.DB;

namespace TelsaVo.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// A length in Revit's internal unit, feet, as decimal inches rounded to the given digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document document, int digits)
        {
            return Math.Round(value * 12.0, digits);
        }
    }
}

using Autodesk.Revit.DB;

namespace TelsaVo.Revit.Extentions.UnitExtentions
{
    public static class ParameterExtentions
    {
        /// <summary>
        /// The parameter's value in Revit's internal units.
        /// </summary>
        public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
        {
            return parameter.AsDouble();
        }
    }
}

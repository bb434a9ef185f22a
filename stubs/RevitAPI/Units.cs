// Stand-in for Revit's unit conversions (Autodesk.Revit.DB): the project only names the class.
namespace Autodesk.Revit.DB
{
    public static class UnitUtils
    {
    }
}

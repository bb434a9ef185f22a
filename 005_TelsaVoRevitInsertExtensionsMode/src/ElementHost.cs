using Autodesk.Revit.DB;

namespace TelsaVo.Revit.InsertExtensions.Model
{
    /// <summary>
    /// The host element around which inserted elements are searched.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element host)
        {
            Host = host;
        }

        public Element Host { get; }
    }
}

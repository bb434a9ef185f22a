using Autodesk.Revit.DB;

namespace TelsaVo.ElementUtils.Extentions
{
    public static class ElementExtensions
    {
        /// <summary>
        /// The named parameter of the element's type; null where the element has no type or the type
        /// has no such parameter.
        /// </summary>
        public static Parameter GetTypeParameter(this Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }
    }
}

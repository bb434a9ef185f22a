using Autodesk.Revit.DB;

namespace TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part (P) with the Revit element (E) it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper
    {
        public EasyFramePartElementWrapper(EasyFrameEzf.EasyFrameEzf.Part part, Element element)
        {
            P = part;
            E = element;
        }

        public EasyFrameEzf.EasyFrameEzf.Part P { get; }
        public Element E { get; }
    }
}

using TelsaVo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml
{
    /// <summary>
    /// A marking text of the BTLx document, with its placement choices.
    /// </summary>
    public class TextType
    {
        public bool RotatedAsOverllaping { get; set; }
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
    }
}

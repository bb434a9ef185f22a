namespace TelsaVo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingVerticalPosition
    {
        Top,
        Center,
        Bottom,
    }
}

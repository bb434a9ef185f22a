namespace TelsaVo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingHorizontalPosition
    {
        Left,
        Center,
        Right,
    }
}

namespace TelsaVo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public enum BtlMarkingTextYesNo
    {
        Yes,
        No,
    }
}

namespace TelsaVo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// Straight is zero, so a new measurement is not sloped.
/// </summary>
public enum MeasurementCategory
{
    Straight,
    Sloped,
}

/*
 * Holds one Revit dimension measurement: the line it runs along, the references it measures, a
 * direction, a category and a tag. The constructor gives References, DuplicateReferences and
 * Direction empty or zero values, and MoveTo shifts the line.
 */
#region Namespaces
using System.Collections.Generic;
using TelsaVo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TelsaVo.Geometry.Extensions;
using Autodesk.Revit.DB;
using TelsaVo.Revit.Extentions;
#endregion
namespace TelsaVo.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
    public bool FlipDimension { get; set; }

    public virtual Line MeasureLine { get; set; }

    public virtual ReferenceArray References { get; set; }

    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    /// <summary>
    /// References and DuplicateReferences start empty and Direction starts at zero rather than
    /// null, while MeasureLine stays null until it is set.
    /// </summary>
    public MeasurementBase() => Initialize();

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = [];
        Direction = XYZ.Zero;
    }

    /// <summary>
    /// The base version moves only MeasureLine.
    /// </summary>
    public virtual void MoveTo(XYZ point)
    {
        MeasureLine = LineExtensions.MoveTo(MeasureLine, point);
    }

    public bool IsSlopedStrFraming()
    {
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}

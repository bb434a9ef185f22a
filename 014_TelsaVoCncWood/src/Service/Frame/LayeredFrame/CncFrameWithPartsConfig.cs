/*
 * Pairs one frame with Revit parts split into those with an analyzer configuration, keyed by
 * string, and those without; both collections start empty so callers can add at once.
 */
using System.Collections.Generic;
using TelsaVo.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;

namespace TelsaVo.CncWood.Service.Frame.LayeredFrame;

public class CncFrameWithPartsConfig
{
    public ICncFrame Frame { get; private set; }

    public Dictionary<string,FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new();

    /// <summary>
    /// A public field rather than a property, so callers can also replace the list.
    /// </summary>
    public List<Element> PartsWithoutConfig = [];

    public CncFrameWithPartsConfig(ICncFrame frame)
    {
        Frame = frame;
    }
}

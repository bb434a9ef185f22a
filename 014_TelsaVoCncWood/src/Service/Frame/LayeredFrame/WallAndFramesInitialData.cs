/*
 * Bundles a wall-and-frames selection with its host attributes and layer info and its
 * compound-structure layers. All three are set together once in the constructor, and their private
 * setters keep them from being reassigned outside this class.
 */
using TelsaVo.CompoundStructureExtensions.Classes;
using TelsaVo.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace TelsaVo.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData
{
    public WallAndFrames Frame { get; private set; }

    public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

    public List<CompoundStructureLayerInfo> Layers { get; private set; }

    public WallAndFramesInitialData(
        WallAndFrames frame,
        HostObjectAttrbutesAndLayerInfo frameHostConfig,
        List<CompoundStructureLayerInfo> layers)
    {
        // Arguments are stored as given, without null checks, and the Layers list is not copied,
        // so changes made through either reference show in both.
        Frame = frame;
        FrameHostConfig = frameHostConfig;
        Layers = layers;
    }
}

using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using TelsaVo.CncUtils.Model.FileNamimg.Providers;
using TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using TelsaVo.CncWood.Service.CncDataFormat;
using TelsaVo.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Xunit;
using Ezf = TelsaVo.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf.EasyFrameEzf;

namespace TelsaVo.Tests;

public class CncWoodTests
{
    private class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => $"wall-{item.Id}";
    }

    [Fact]
    public void MarkingCodeComesFromTheTableUnlessRotatedOrMissing()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();
        TextType Text(BtlMarkingTextYesNo yesNo, BtlMarkingVerticalPosition vertical, BtlMarkingHorizontalPosition horizontal, bool rotated = false) =>
            new() { TextYesNo = yesNo, VerticalPosition = vertical, HorizontalPosition = horizontal, RotatedAsOverllaping = rotated };

        Assert.Equal(147, provider.CalculateNumber(Text(BtlMarkingTextYesNo.Yes, BtlMarkingVerticalPosition.Top, BtlMarkingHorizontalPosition.Left)));
        Assert.Equal(200, provider.CalculateNumber(Text(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.Bottom, BtlMarkingHorizontalPosition.Right)));
        Assert.Equal(1093, provider.CalculateNumber(Text(BtlMarkingTextYesNo.No, BtlMarkingVerticalPosition.Bottom, BtlMarkingHorizontalPosition.Right, true)));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    [Fact]
    public void BtlAndCdtFileNamesComeFromTheNameProvider()
    {
        var element = new Element(new Document());
        Assert.Equal($"wall-{element.Id}.btl", FileNameProviderBtl.Create(new IdNameProvider()).GetFileName(element));
        Assert.Equal($"wall-{element.Id}.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).GetFileName(element));
    }

    private static Ezf.Part Part(string uniqueId) => new()
    {
        PartUniqueId = uniqueId,
        PartId = uniqueId,
        CutMe = uniqueId != "plate",
        ElevationPoints = [new Ezf.Point2d { X = 1, Y = 2 }],
    };

    private static string Serialize(EasyFrameEzx.EasyFrameData data)
    {
        var writer = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(writer, data);
        return writer.ToString();
    }

    [Fact]
    public void EzxModelHasOnePartForEachEzfPartAndADiameterOnlyForHoles()
    {
        Ezf.Part stud = Part("stud"), plate = Part("plate"), loose = Part("loose");
        var batch = new Ezf.Batch
        {
            Jobs = [new Ezf.Job { JobName = "J1", Bundles = [new Ezf.Bundle { BundleName = "B1", BuildingComponents =
                [new Ezf.BuildingComponent { ComponentName = "W1", Parts = [stud, plate] }, new Ezf.BuildingComponent { ComponentName = "W2", Parts = [loose] }] }] }],
        };
        var doc = new Document();
        var drilledType = new Element(doc);
        drilledType.Parameters.Add(new Parameter("Hole Radius", 0.0286));
        var plainType = new Element(doc);
        var elements = new[] { (stud, drilledType), (plate, plainType) }
            .Select(p => new EasyFramePartElementWrapper(p.Item1, new Element(doc) { TypeId = p.Item2.Id })).ToList();

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, elements);

        Assert.Equal(["J1 B1 W1 stud", "J1 B1 W1 plate", "J1 B1 W2 loose"],
            ezx.ArrayOfEzxPart.Select(p => $"{p.JobName} {p.PackageName} {p.StructureName} {p.Optionals.PartId}"));
        Assert.Equal([false, true, false], ezx.ArrayOfEzxPart.Select(p => p.Optionals.DoNotCut));
        Assert.Equal(2, ezx.ArrayOfEzxPart[0].ElevationPoints.Single().Y);
        Assert.Equal(0.69, ezx.ArrayOfEzxPart[0].Optionals.Diameter);
        Assert.Equal(["<Diameter>0.69</Diameter>"], Regex.Matches(Serialize(ezx), "<Diameter>.*</Diameter>").Cast<Match>().Select(m => m.Value));
        Assert.DoesNotContain("<Diameter>", Serialize(EasyFrameEzx.CreateEzxFromEzfBatch(batch, null)));

        var assembly = typeof(EasyFrameEzx).Assembly;
        Assert.Equal($"{assembly.GetCustomAttribute<AssemblyProductAttribute>().Product} {assembly.GetName().Version}", ezx.EzxParameters.SourceApplication);
    }
}

using System;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using TelsaVo.BimCore.Services.ElementProviders;
using TelsaVo.ElementExtentions.StorageClasses;
using TelsaVo.Geometry;
using TelsaVo.LoggingUtility.Enums;
using TelsaVo.Revit.ExcelReader.Utils;
using Xunit;

namespace TelsaVo.Tests;

public class CoreTests
{
    [Fact]
    public void LoggingLevelsShowTheirLabelsAndUnsetIsEmpty()
    {
        string Label(LoggingType type) => typeof(LoggingType).GetField(type.ToString())
            .GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().Single().Description;

        Assert.Equal(["EMPTY", "DEBUG", "ERROR", "SOFT ERROR", "HARD ERROR"],
            Enum.GetValues(typeof(LoggingType)).Cast<LoggingType>().Select(Label));
        Assert.Equal(LoggingType.Empty, default(LoggingType));
    }

    [Fact]
    public void ArgumentValueIsReadThroughTheInterface()
    {
        IArgument<string> argument = new Argument<string>("sheet1");
        Assert.Equal("sheet1", argument.Value);
    }

    [Fact]
    public void LineComparerDropsRepeatsButKeepsReversedLines()
    {
        XYZ a = new(0, 0, 0), b = new(1, 2, 3), c = new(4, 0, 0);
        var comparer = new LineComparer();
        var lines = new[] { Line.CreateBound(a, b), Line.CreateBound(b, a), Line.CreateBound(a, c), Line.CreateBound(a, b) };

        Assert.True(comparer.Equals(lines[0], Line.CreateBound(a, b + new XYZ(1e-12, 0, 0))));
        Assert.False(comparer.Equals(lines[0], lines[1]));
        Assert.Equal(lines.Take(3), lines.Distinct(comparer));
    }

    [Fact]
    public void ElementsProviderGivesEveryElementOfItsClassOnly()
    {
        var doc = new Document();
        var symbols = new[] { new FamilySymbol(doc), new FamilySymbol(doc) };
        _ = new Element(doc);
        _ = new FamilySymbol(new Document());

        Assert.Equal(symbols, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
        Assert.Equal(3, new ElementsProviderOfType(typeof(Element)).Provide(doc).Count);
    }

    [Fact]
    public void DeleteRemovesOnlyTheFirstPairOfTheInsertedElement()
    {
        var doc = new Document();
        Element related = new(doc), inserted = new(doc), other = new(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(related, inserted);
        var second = data.AddItem(related, inserted);
        var third = data.AddItem(related, other);

        data.Delete(new Element(null) { UniqueId = inserted.UniqueId });

        Assert.Equal([second, third], data.Items);
        Assert.Same(inserted, first.InsertedElement);
    }
}

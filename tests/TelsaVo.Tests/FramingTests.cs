using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TelsaVo.GeometryAnalyzer.Models;
using TelsaVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TelsaVo.Revit.FramingDimensioning.BusinessLogic.Measure;
using TelsaVo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TelsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TelsaVo.Revit.InsertExtensions.Model;
using TelsaVo.Revit.InsertExtensions.Model.Base;
using TelsaVo.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TelsaVo.Tests;

public class FramingTests
{
    private class CountingSearcher(params Tuple<Element, Transform>[] found) : IElementSearcher
    {
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost, SDRule rule)
        {
            Calls++;
            return found;
        }
    }

    private class PlainFinder(IElementSearcher searcher) : IntersectionsFinder(new ElementHost(null), new SDRule(), searcher)
    {
        public List<Tuple<Element, Transform, Line, XYZ, Line>> Full(Line line, List<Plane> planes, List<XYZ> directions) =>
            GetIntesectingElements(line, planes, directions).ToList();
    }

    private class CachedFinder(IElementSearcher searcher) : CachedIntersectionFinder(new ElementHost(null), new SDRule(), searcher)
    {
        public List<Tuple<Element, Transform, Line, XYZ, Line>> Full(Line line, List<Plane> planes, List<XYZ> directions) =>
            GetIntesectingElements(line, planes, directions).ToList();

        public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();
    }

    private static Tuple<Element, Transform> Found(XYZ start, XYZ end, XYZ shift) =>
        Tuple.Create(new Element(null) { Location = new LocationCurve(Line.CreateBound(start, end)) }, Transform.CreateTranslation(shift));

    private static readonly Line IntersectionLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
    private static readonly List<Plane> Planes = [Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(5, 0, 0))];
    private static readonly List<XYZ> Directions = [new XYZ(0, 1, 0)];

    [Fact]
    public void FullSearchKeepsACrossingElementOnTheSearchedSide()
    {
        var crossing = Found(new XYZ(0, 2, 0), new XYZ(10, 2, 0), new XYZ(0, 1, 0));
        var wrongSide = Found(new XYZ(0, -2, 0), new XYZ(10, -2, 0), XYZ.Zero);
        var parallel = Found(new XYZ(0, 2, 0), new XYZ(0, 2, 5), XYZ.Zero);
        var notALine = Tuple.Create(new Element(null), Transform.CreateTranslation(XYZ.Zero));

        var result = new PlainFinder(new CountingSearcher(crossing, wrongSide, parallel, notALine)).Full(IntersectionLine, Planes, Directions).Single();

        Assert.Same(crossing.Item1, result.Item1);
        Assert.True(result.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
        Assert.True(result.Item4.IsAlmostEqualTo(new XYZ(5, 3, 0)));
        Assert.True(result.Item5.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, 0, 0)));
        Assert.True(result.Item5.GetEndPoint(1).IsAlmostEqualTo(new XYZ(5, 3, 0)));
    }

    [Fact]
    public void CachedFinderSearchesOnceForEachKindOfResult()
    {
        var searcher = new CountingSearcher(Found(new XYZ(0, 2, 0), new XYZ(10, 2, 0), XYZ.Zero));
        var finder = new CachedFinder(searcher);

        var light = finder.Light();
        Assert.Equal(light, finder.Light());
        Assert.Equal(1, searcher.Calls);

        var full = finder.Full(IntersectionLine, Planes, Directions);
        Assert.Single(full);
        Assert.Equal(2, searcher.Calls);
        Assert.Equal(full, finder.Full(IntersectionLine, [], []));
        Assert.Equal(2, searcher.Calls);
    }

    [Fact]
    public void ParallelLinesFallIntoOneGroup()
    {
        Line Along(double x, double y, double z) => Line.CreateBound(new XYZ(1, 1, 1), new XYZ(1 + x, 1 + y, 1 + z));
        var lines = new[] { Along(1, 2, 0), Along(-2, -4, 0), Along(3, 6, 0), Along(1, -2, 0), Along(0, 0, 1) };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

        Assert.Equal([3, 1, 1], groups);
    }

    [Fact]
    public void MeasurementMovesItsLineAndOnlySlopedCountsAsSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0)) };
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MoveTo(new XYZ(1, 1, 0));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(3, 1, 0)));
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void EmptyPrecollectorGivesNoCutsUntilAListIsSet()
    {
        var precollector = new CutsPrecollectorEmpty();
        Assert.Empty(precollector.CollectPossibleCuts(null, null));

        List<CutInfo> cuts = [new CutInfo()];
        precollector.Cuts = cuts;
        Assert.Same(cuts, precollector.CollectPossibleCuts(null, []));
    }
}

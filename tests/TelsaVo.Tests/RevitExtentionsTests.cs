using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using TelsaVo.Revit.Extentions.Calculate.Heating;
using TelsaVo.Revit.Extentions.Common.Controls;
using TelsaVo.Revit.Extentions.Forms;
using Xunit;

namespace TelsaVo.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void RadiatorSymbolInfoNamesItsSymbolPowerAndLength()
    {
        var symbol = new FamilySymbol(new Document());
        Assert.Equal($"symbolId={symbol.Id.IntegerValue};Power=500;Length=2", new RadiatorSymbolInfo(symbol, 500, 2).ToString());
    }

    [Fact]
    public void SorterOrdersByDefaultIndex()
    {
        var items = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true) };
        items.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal([0, 1, 2], items.Select(i => i.defaultIndex));
    }

    [Fact]
    public void SwallowerContinuesRollsBackOnCantMakeTypeAndGivesUpAfterThreeTries()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()));
        var cantMakeType = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
        var error = new StringWriter();
        var standardError = Console.Error;
        Console.SetError(error);
        try
        {
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor([])));
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor([other])));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor([other, cantMakeType])));
            Assert.Equal("", error.ToString());

            other.AttemptedResolutionTypes.AddRange([default, default, default]);
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor([other])));
            Assert.Contains("Cannot resolve failures", error.ToString());
        }
        finally
        {
            Console.SetError(standardError);
        }
    }
}

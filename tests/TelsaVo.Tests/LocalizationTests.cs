using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using TelsaVo.Revit.Extentions.Common.Controls;
using TelsaVo.SmartBrowser.Mui;
using TelsaVo.SplitExtentions.HelperClasses;
using Xunit;

namespace TelsaVo.Tests;

/// <summary>
/// One class, so that the tests that set the language run one after another.
/// </summary>
public class LocalizationTests
{
    private class LocalizedForm : Form
    {
    }

    [Fact]
    public void SplitAttributeWrapsTheTextInPrefixAndPostfix()
    {
        Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("unknownKey", "Length", "[", "]").Description);
        Assert.Equal("Length", new LocalizedAttributeSplitExtensions("unknownKey", "Length").Description);
    }

    [Fact]
    public void SmartBrowserReadsItsOwnTableNotTheCallers()
    {
        Localization.Language = "ru";
        Assert.Equal("fallback", SmartBrowserMui.GetString("greeting", "fallback"));
        Assert.Equal("greeting", SmartBrowserMui.GetString("greeting", ["Revit"]));
        Assert.Equal("missing Revit", SmartBrowserMui.GetString("missing {0}", ["Revit"]));
    }

    [Fact]
    public void SetControlsTextLocalisesNestedControlsAndKeepsTheOthers()
    {
        Localization.Language = "ru";
        using var form = new LocalizedForm();
        var panel = new Panel { Name = "panel" };
        var button = new Button { Name = "buttonOk", Text = "OK" };
        var label = new Label { Name = "labelKeep", Text = "keep" };
        panel.Controls.AddRange([button, label]);
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal(("ОК", "keep", ""), (button.Text, label.Text, panel.Text));
    }

    [Fact]
    public void GroupFieldsAreTranslatedOutsideEnglishOnly()
    {
        Localization.Language = "en";
        Assert.Equal("Graphics", ListViewFieldsTranslation.TranslateGroupField("Graphics"));

        Localization.Language = "ru";
        Assert.Equal(["Идентификация", "Прочее", "Графика", "Constraints"],
            new[] { "Identity Data", "Other", "Graphics", "Constraints" }.Select(ListViewFieldsTranslation.TranslateGroupField));
    }
}

/*
 * WPF user control code-behind whose constructor only loads the content declared in its XAML,
 * adding no behavior.
 */
using System.Windows.Controls;

namespace TelsaVo.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionMainView : UserControl
{
    public AdvancedConfigSelectionMainView()
    {
        InitializeComponent();
    }
}

/*
 * WPF user control whose constructor just loads its XAML-declared content; it holds no state or
 * logic.
 */
using System.Windows.Controls;

namespace TelsaVo.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionView : UserControl
{
    public AdvancedConfigSelectionView()
    {
        InitializeComponent();
    }
}

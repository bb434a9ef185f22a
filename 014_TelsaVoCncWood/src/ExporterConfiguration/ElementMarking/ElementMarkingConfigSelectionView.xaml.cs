/*
 * Code-behind for a WPF user control whose constructor loads the matching XAML layout and adds no
 * behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TelsaVo.CncWood.ExporterConfiguration.ElementMarking
{
    /// <summary>
    /// Interaction logic for ElementMarkingConfigSelectionView.xaml
    /// </summary>
    public partial class ElementMarkingConfigSelectionView : UserControl
    {
        public ElementMarkingConfigSelectionView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a WPF user control that only builds its visual tree from the paired XAML markup
 * when the control is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TelsaVo.CncWood.ExporterConfiguration.ElementMarking
{
    /// <summary>
    /// Interaction logic for ElementIdentificationView.xaml
    /// </summary>
    public partial class ElementIdentificationView : UserControl
    {
        public ElementIdentificationView()
        {
            InitializeComponent();
        }
    }
}

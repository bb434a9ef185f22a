/*
 * WPF user control code-behind; its constructor only loads the XAML-declared content via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace TelsaVo.CncWood.ExporterConfiguration.ExportSaveLocations
{
    public partial class ExportPersistanceSelection : UserControl
    {
        public ExportPersistanceSelection()
        {
            InitializeComponent();
        }
    }
}

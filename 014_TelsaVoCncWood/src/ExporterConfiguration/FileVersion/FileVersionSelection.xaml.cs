/*
 * WPF user control with no code-behind logic; InitializeComponent builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace TelsaVo.CncWood.ExporterConfiguration.FileVersion
{
    public partial class FileVersionSelection : UserControl
    {
        public FileVersionSelection()
        {
            InitializeComponent();
        }
    }
}

/*
 * WPF user control code-behind; all content comes from XAML loaded by InitializeComponent.
 */
using System.Windows.Controls;


namespace TelsaVo.CncWood.ExporterConfiguration.ProjectInfo
{
    public partial class ProjectInformationView : UserControl
    {
        public ProjectInformationView()
        {
            InitializeComponent();
        }
    }
}

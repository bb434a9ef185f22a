/*
 * WPF user control whose constructor just builds the layout declared in XAML.
 */
using System.Windows.Controls;


namespace TelsaVo.CncWood.ExporterConfiguration.OrderFramesBy
{
    public partial class OrderFramesByView : UserControl
    {
        public OrderFramesByView()
        {
            InitializeComponent();
        }
    }
}

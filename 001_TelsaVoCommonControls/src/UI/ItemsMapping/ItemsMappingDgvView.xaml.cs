using System.Windows.Controls;

namespace TelsaVo.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvView.xaml
    /// </summary>
    public partial class ItemsMappingDgvView
    {
        public ItemsMappingDgvView()
        {
            // InitializeComponent creates dataGridMapping; nothing declared in the XAML exists
            // before it runs.
            InitializeComponent();
        }
    }
}

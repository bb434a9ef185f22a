/*
 * Builds a XAML view whose content is defined in its markup.
 */
namespace TelsaVo.CommonControls.UI.ItemsSelection
{
    public partial class ListViewItemSelectionView
    {

        public ListViewItemSelectionView()
        {
            // Loads the markup; its named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace TelsaVo.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView : UserControl
{
    public MultiSelectItemsControlListView()
    {
        // InitializeComponent must run first; lvProvidedLibraries is unassigned until it does.
        InitializeComponent();
    }
}

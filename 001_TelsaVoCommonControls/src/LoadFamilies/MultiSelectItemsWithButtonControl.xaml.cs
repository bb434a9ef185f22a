using System.Windows.Controls;

namespace TelsaVo.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl : UserControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // InitializeComponent must run first; dgPersonalLibrary is unassigned until it does.
        InitializeComponent();
    }
}

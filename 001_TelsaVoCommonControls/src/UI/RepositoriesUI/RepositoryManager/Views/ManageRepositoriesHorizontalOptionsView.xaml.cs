using System.Windows.Controls;

namespace TelsaVo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public partial class ManageRepositoriesHorizontalOptionsView : UserControl
{
    public ManageRepositoriesHorizontalOptionsView()
    {
        InitializeComponent();
    }
}

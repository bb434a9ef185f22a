using System.Windows.Controls;
using TelsaVo.Wpf.Extensions;

namespace TelsaVo.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
    /// <summary>
    /// Each filter-set variant loads its own XAML, so a layout edit must be repeated in every file.
    /// </summary>
    public FilterSetUserControl()
    {
        InitializeComponent();
    }
    
}

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    public FilterSetUserControlAutoSize()
    {
        InitializeComponent();
    }
}

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
    /// <summary>
    /// Code-behind matches the auto-size variant; any difference lives in the XAML.
    /// </summary>
    public FilterSetUserControlFixedSize()
    {
        InitializeComponent();
    }
}

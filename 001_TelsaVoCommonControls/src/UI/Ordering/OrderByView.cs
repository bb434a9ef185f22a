using System.Windows.Controls;

namespace TelsaVo.CommonControls.UI.Ordering;

public class OrderByView : UserControl
{
}

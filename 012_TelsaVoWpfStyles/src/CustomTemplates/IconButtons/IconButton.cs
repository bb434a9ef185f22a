using System.Windows.Controls;

namespace TelsaVo.Wpf.Styles.CustomTemplates.IconButtons;

public class IconButton : Button
{
}

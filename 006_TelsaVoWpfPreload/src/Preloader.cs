/*
 * Loads several WPF-related assemblies up front by constructing and discarding one instance of a
 * type from each, so they're already loaded when later needed.
 */
namespace TelsaVo.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Each object is dropped at once; only loading its type and running its constructor
            // matters.
            _ = new Extensions.WpfStylesPreload();
            _ = new Styles.WpfStylesPreload();
            _ = new Controls.Preload();
            _ = new Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();

            _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            _ = new HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}

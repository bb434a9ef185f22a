/*
 * A window that lets the view model in its DataContext close it through the view model's Close
 * event. It can also first move itself to the mouse position. On load it subscribes CloseView to
 * that event and then calls ViewLoaded. Both closing paths remove that subscription.
 */
using System.Windows;
using TelsaVo.Wpf.Extensions.Base;
using TelsaVo.CommonControls.UI;
using TelsaVo.Common.UI;
using TelsaVo.Wpf.Preload;

namespace TelsaVo.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvWithRepositoryView.xaml
    /// </summary>
    public partial class ItemsMappingDgvWithRepositoryView
    {
        private bool _setlocationByMouse;

        public ItemsMappingDgvWithRepositoryView(bool setlocationByMouse)
        {
            Preloader.Load();
            InitializeComponent();
            _setlocationByMouse = setlocationByMouse;
            Loaded += ItemsMappingDgvWithRepositoryView_Loaded;
            Closed += ItemsMappingDgvWithRepositoryView_Closed;
        }

        #region LOAD
        private void ItemsMappingDgvWithRepositoryView_Loaded(object sender, RoutedEventArgs e)
        {
            // The flag is fixed at construction, so placement by mouse is decided once per window
            // instance.
            if (_setlocationByMouse)
            {
                WindowStateSettingsHelper.SetFormLocationByMouse(this);
            }

            if (DataContext is ViewModelBase vm)
            {
                vm.Close += CloseView;
            }
            (DataContext as ViewModelBase)?.ViewLoaded();
        }
        #endregion LOAD

        #region CLOSE
        public void CloseView(bool dialogResult)
        {
            try
            {
                DialogResult = dialogResult;
                if (DataContext is ViewModelBase vm)
                {
                    vm.Close -= CloseView;
                }

                // CloseView already detached from the view model, so the Closed handler would only
                // repeat that work.
                Closed -= ItemsMappingDgvWithRepositoryView_Closed;

                Close();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Covers closes the view model did not start, such as the title bar button, so its Close
        /// event stops referencing this window.
        /// </summary>
        private void ItemsMappingDgvWithRepositoryView_Closed(object sender, System.EventArgs e)
        {
            if (DataContext is ViewModelBase vm)
            {
                vm.Close -= CloseView;
            }
        }
        #endregion CLOSE
    }
}

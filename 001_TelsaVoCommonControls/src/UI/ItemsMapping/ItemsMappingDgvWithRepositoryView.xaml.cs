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
            Loaded += OptionsMainView_Loaded;
            Closed += OptionsMainView_Closed;
        }

        #region LOAD
        private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
        {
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
        public void CloseView(bool b)
        {
            try
            {
                // On a window opened with ShowDialog, this becomes the value ShowDialog returns.
                DialogResult = b;
                if (DataContext is ViewModelBase mm)
                {
                    mm.Close -= CloseView;
                }

                // CloseView has already detached from the view model, so the Closed handler is
                // dropped before Close() rather than repeat that.
                Closed -= OptionsMainView_Closed;

                Close();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Covers closes the view model did not request, such as the title bar, so its Close event
        /// keeps no handler into this window.
        /// </summary>
        private void OptionsMainView_Closed(object sender, System.EventArgs e)
        {
            if (DataContext is ViewModelBase mm)
            {
                mm.Close -= CloseView;
            }
        }
        #endregion CLOSE
    }
}

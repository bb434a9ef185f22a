/*
 * Code-behind for a WPF user control that loads its XAML layout and provides a text-input handler
 * that lets only digit characters through.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace TelsaVo.CncWood.ExporterConfiguration.ElementPosition
{
    /// <summary>
    /// Interaction logic for ElementPositionMarkingView.xaml
    /// </summary>
    public partial class ElementPositionMarkingView : UserControl
    {
        public ElementPositionMarkingView()
        {
            InitializeComponent();
        }

        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            try
            {
                Regex proTxt = new Regex("[^0-9]+");
                // Setting Handled to true stops the typed text from reaching the control, so "7"
                // is accepted while "7a" or "-" is rejected.
                e.Handled = proTxt.IsMatch(e.Text);
            }
            catch
            {
                // If matching throws, the input is let through instead of blocked.
                e.Handled = false;
            }
        }
    }
}

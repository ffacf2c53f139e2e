/*
 * Hosts XAML content after first running Wpf.Preload.Preloader.Load, the same step the dialog
 * windows take before InitializeComponent, and adds no other behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using PelviTia.BimTreeCore.UI.ParametersSelection;

namespace PelviTia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Wpf.Preload.Preloader.Load();
            InitializeComponent();
        }


    }
}

/*
 * Code-behind for a WPF user control that only loads its XAML-defined content when constructed.
 */
using System.Windows.Controls;

namespace PelviTia.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionMainView : UserControl
    {
        public AdvancedConfigSelectionMainView()
        {
            InitializeComponent();
        }
    }
}

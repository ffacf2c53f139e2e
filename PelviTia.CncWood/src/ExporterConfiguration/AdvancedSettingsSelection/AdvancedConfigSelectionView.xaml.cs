/*
 * Code-behind for a WPF user control whose only logic is building its XAML-declared content when
 * the control is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using PelviTia.Wpf.Extensions;
using Autodesk.Revit.DB;

namespace PelviTia.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    /// <summary>
    /// Interaction logic for AdvancedConfigSelectionView.xaml
    /// </summary>
    public partial class AdvancedConfigSelectionView : UserControl
    {
        #region Constructor

        public AdvancedConfigSelectionView()
        {
            // Creates and connects the elements declared in the XAML, so named elements are null
            // until this call has run.
            InitializeComponent();
        }

        #endregion
    }
}

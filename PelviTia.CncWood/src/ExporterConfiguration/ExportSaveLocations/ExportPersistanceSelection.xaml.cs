/*
 * WPF user control code-behind that only loads its XAML-defined content on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelviTia.CncWood.ExporterConfiguration.ExportSaveLocations;
/// <summary>
/// Interaction logic for ExportPersistanceSelectionView.xaml
/// </summary>
public partial class ExportPersistanceSelection : UserControl
{
   public ExportPersistanceSelection ()
   {
      // InitializeComponent loads the compiled XAML; without it the control shows nothing.
      InitializeComponent ();
   }
}

using System.Windows.Controls;

namespace PelviTia.CncWood.ExporterConfiguration.ProjectInfo;
/// <summary>
/// Interaction logic for ProjectInformationView.xaml
/// </summary>
public partial class ProjectInformationView : UserControl
{
   public ProjectInformationView ()
   {
      // Loads the XAML; the named labels and combo boxes stay null until this runs.
      InitializeComponent ();
   }
}

using System.Windows.Controls;

namespace PelviTia.CncWood.ExporterConfiguration.OrderFramesBy;
/// <summary>
/// Interaction logic for OrderFramesByView.xaml
/// </summary>
public partial class OrderFramesByView : UserControl
{
   public OrderFramesByView ()
   {
      // Builds both OrderByView controls; their named fields stay null until then.
      InitializeComponent ();
   }
}

/*
 * Code-behind for a XAML user control; construction just loads the markup and, unlike the grouping
 * view, makes no Preloader call first.
 */
using System.Windows.Controls;

namespace PelviTia.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}

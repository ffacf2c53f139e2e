/*
 * User control with no code of its own beyond building its XAML content.
 */
using System.Windows.Controls;

namespace PelviTia.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}

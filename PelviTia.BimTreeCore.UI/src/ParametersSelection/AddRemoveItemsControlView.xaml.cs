/*
 * Code-behind for a XAML user control whose constructor only builds the content declared in its
 * markup.
 */
using System.Windows.Controls;

namespace PelviTia.BimTreeCore.UI.ParametersSelection
{
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace PelviTia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///  ✔ Реализовано View
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}

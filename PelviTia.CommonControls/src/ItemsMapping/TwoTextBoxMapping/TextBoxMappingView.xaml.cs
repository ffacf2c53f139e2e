using System.Windows;
using System.Windows.Controls;

namespace PelviTia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingView.xaml
/// </summary>
public partial class TextBoxMappingView : UserControl
{
    /// <summary>
    /// Only loads the XAML; this view has no code-behind logic either.
    /// </summary>
    public TextBoxMappingView() => InitializeComponent();
}

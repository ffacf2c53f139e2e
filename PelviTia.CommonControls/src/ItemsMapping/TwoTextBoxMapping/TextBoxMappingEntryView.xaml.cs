/*
 * User control whose constructor only builds its XAML content; the code-behind holds no other
 * logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelviTia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingEntryView.xaml
/// </summary>
public partial class TextBoxMappingEntryView : UserControl
{
    public TextBoxMappingEntryView() => InitializeComponent();
}

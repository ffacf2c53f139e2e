/*
 * Window that calls the preloader before building its XAML content, and closes itself when the OK
 * click handler runs.
 */
using PelviTia.Wpf.Preload;
using System.Windows;

namespace PelviTia.CommonControls.UI.HtmlRichTextBoxWindow;

/// <summary>
/// Interaction logic for RichTextBoxWindow.xaml
/// </summary>
public partial class RichTextBoxWindow : Window
{
    public RichTextBoxWindow()
    {
        // Runs before InitializeComponent, so whatever it loads is in place first.
        Preloader.Load();
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e) => Close();
}

/*
 * Dialog window driven by the ViewModelBase in its DataContext: once loaded it calls ViewLoaded,
 * and on closing it asks CanClose, cancelling the close when that is false. CloseView sets
 * DialogResult, detaches from the view model's Close event and closes the window.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using PelviTia.BimTreeCore.UI.ParametersSelection;
using PelviTia.Wpf.Extensions.Base;

namespace PelviTia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Wpf.Preload.Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Unsubscribing keeps ViewLoaded to a single call even if Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = ((ViewModelBase)DataContext);
            if (!vm.CanClose(null)) { e.Cancel = true; return; }
            // Detached first so that a Close raised from vm.CloseView cannot reach this window
            // again while it is already closing.
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool b) { DialogResult = b; ((ViewModelBase)DataContext).Close -= CloseView; Close(); }
    }
}

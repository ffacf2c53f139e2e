/*
 * Parameter-selection dialog with the same lifecycle as the grouping dialog: its ViewModelBase
 * DataContext gets ViewLoaded once on load and can veto closing through CanClose, while CloseView
 * sets DialogResult and closes the window.
 */
using System.ComponentModel;
using System.Windows;
using PelviTia.Wpf.Extensions.Base;

namespace PelviTia.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView() {
            Wpf.Preload.Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = ((ViewModelBase)DataContext);
            // A false CanClose cancels the event, leaving the window open and the view model
            // untouched.
            if (!vm.CanClose(null)) { e.Cancel = true; return; }
            vm.Close -= CloseView;
            vm.CloseView(true);
        }
        
        public void CloseView(bool b) { DialogResult = b; ((ViewModelBase)DataContext).Close -= CloseView; Close(); }
    }
}

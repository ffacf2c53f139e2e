using System;

namespace PelviTia.Wpf.Extensions.Base
{
    /// <summary>
    /// Set as a window's DataContext; the window subscribes its CloseView to Close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded() { }

        public virtual bool CanClose(object parameter) => true;

        public void CloseView(bool result) => Close?.Invoke(result);
    }
}

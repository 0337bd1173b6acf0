using System;

namespace MelneVex.Wpf.Extensions.Base
{
    /// <summary>
    /// View model of a window: the window calls ViewLoaded once it is loaded, asks CanClose before
    /// it closes, and closes with the result that CloseView raises through Close.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter) => true;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}

using System;

namespace TelsaVo.Wpf.Extensions.Base;

public class ViewModelBase
{
    /// <summary>
    /// Raised with the dialog result when the view model asks its view to close.
    /// </summary>
    public event Action<bool> Close;

    /// <summary>
    /// Called by the view once it has loaded.
    /// </summary>
    public virtual void ViewLoaded()
    {
    }

    protected void OnClose(bool dialogResult)
    {
        Close?.Invoke(dialogResult);
    }
}

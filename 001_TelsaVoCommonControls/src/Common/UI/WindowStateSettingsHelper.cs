using System.Windows;
using System.Windows.Input;

namespace TelsaVo.Common.UI;

public static class WindowStateSettingsHelper
{
    /// <summary>
    /// Puts the window's top left corner where the mouse pointer is.
    /// </summary>
    public static void SetFormLocationByMouse(Window window)
    {
        // PointToScreen gives device pixels; Left and Top are device-independent units.
        Point mouse = window.PointToScreen(Mouse.GetPosition(window));
        Point position = PresentationSource.FromVisual(window).CompositionTarget.TransformFromDevice.Transform(mouse);
        window.Left = position.X;
        window.Top = position.Y;
    }
}

using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using Point = System.Windows.Point;

namespace BrateRo.Common.UI;

public static class WindowStateSettingsHelper
{
    /// <summary>
    /// Places the window's top left corner at the mouse pointer, moved back as far as needed to keep
    /// the whole window on the working area of the pointer's screen.
    /// </summary>
    public static void SetFormLocationByMouse(Window window)
    {
        System.Drawing.Point mouse = Control.MousePosition;
        System.Drawing.Rectangle area = Screen.FromPoint(mouse).WorkingArea;
        // Screen coordinates are device pixels; the window is placed in device-independent units.
        Matrix fromDevice = PresentationSource.FromVisual(window)?.CompositionTarget?.TransformFromDevice ?? Matrix.Identity;
        Point pointer = fromDevice.Transform(new Point(mouse.X, mouse.Y));
        Point topLeft = fromDevice.Transform(new Point(area.Left, area.Top));
        Point bottomRight = fromDevice.Transform(new Point(area.Right, area.Bottom));

        window.WindowStartupLocation = WindowStartupLocation.Manual;
        window.Left = Math.Max(topLeft.X, Math.Min(pointer.X, bottomRight.X - window.ActualWidth));
        window.Top = Math.Max(topLeft.Y, Math.Min(pointer.Y, bottomRight.Y - window.ActualHeight));
    }
}

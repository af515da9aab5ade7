using System.Resources;
using System.Windows;
using System.Windows.Media.Animation;

namespace BrateRo.CommonControls.Notification;

public partial class NotificationWindow : Window
{
    public NotificationWindow()
    {
        // Loads the layout from the window's markup; without it that markup is never applied.
        InitializeComponent();
    }
}

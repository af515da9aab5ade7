/*
 * Loads its XAML layout and opens a requested hyperlink target outside the application.
 */
using System;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class AdditionalInformationView
{
    public AdditionalInformationView()
    {
        InitializeComponent();
    }

    private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
    {
        // UseShellExecute makes the operating system open the URL with its registered handler.
        Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri)
        {
            UseShellExecute = true
        });
        // Marks the request handled so WPF does not navigate as well.
        e.Handled = true;
    }
}

/*
 * Window bound to a full options view model that ends it by raising Close with a dialog result,
 * and is told once when the window has loaded. The window unhooks from Close when it closes by
 * either route.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class FullOptionsMainView
{
    public FullOptionsMainView(ViewModels.OptionsViewModel.FullOptionsMainViewModel viewModel)
    {
        InitializeComponent();

        // With a null view model, DataContext stays unset, so nothing can raise Close and
        // ViewLoaded is skipped.
        if (viewModel is not null)
        {
            DataContext = viewModel;
            viewModel.Close += CloseView;
        }

        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        // Switching to manual sizing after the first layout keeps the content-fitted size, but
        // later content changes stop resizing the window.
        SizeToContent = SizeToContent.Manual;

        (DataContext as Wpf.Extensions.Base.ViewModelBase)?.ViewLoaded();
        Loaded -= OptionsMainView_Loaded;
    }

    private void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        if (DataContext is Wpf.Extensions.Base.ViewModelBase vm) vm.Close -= CloseView;
        Closed -= OptionsMainView_Closed;
        Close();
    }

    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is Wpf.Extensions.Base.ViewModelBase vm) vm.Close -= CloseView;
    }
}

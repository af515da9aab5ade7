/*
 * Dialog window for the company library repository options, driven by the view model passed to the
 * constructor. That view model becomes the DataContext, and the window handles its Close event
 * along with its own Loaded and Closed events. On first load the window switches to manual sizing
 * and calls ViewLoaded once. A Close request sets DialogResult, detaches the handlers and closes
 * the window, while a close from elsewhere still detaches the Close handler.
 */
using System;
using System.Windows;
using BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;
using BrateRo.SmartBrowser.UI.Views.OptionsView.CompanyLibraryRepository;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    public partial class SimpleBrowserOptionsMainView : Window
    {
        public CompanyStorageLocationView SimpleOptionsMainView;

        public SimpleBrowserOptionsMainView(CompanyLibraryRepositoryViewModel viewModel)
        {
            InitializeComponent();

            // Assign ViewModel
            DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Loaded += OptionsMainView_Loaded;
            this.Closed += OptionsMainView_Closed;
        }

        private void OptionsMainView_Loaded(object? sender, RoutedEventArgs e)
        {
            // Remove the initial SizeToContent mode
            this.SizeToContent = SizeToContent.Manual;

            // Trigger any asynchronous loading in the ViewModel
            (DataContext as BrateRo.Wpf.Extensions.Base.ViewModelBase)?.ViewLoaded();

            this.Loaded -= OptionsMainView_Loaded; // Unsubscribe after execution
        }

        private void CloseView(bool dialogResult)
        {
            // This is set before closing, so the caller that opened the dialog receives the result
            // the view model chose.
            DialogResult = dialogResult;
            if (DataContext is BrateRo.Wpf.Extensions.Base.ViewModelBase viewModel)
            {
                viewModel.Close -= CloseView;
            }
            this.Closed -= OptionsMainView_Closed; // Unsubscribe to prevent memory leaks
            this.Close();
        }

        private void OptionsMainView_Closed(object? sender, EventArgs e)
        {
            if (DataContext is BrateRo.Wpf.Extensions.Base.ViewModelBase viewModel)
            {
                viewModel.Close -= CloseView;
            }
        }

    }
}

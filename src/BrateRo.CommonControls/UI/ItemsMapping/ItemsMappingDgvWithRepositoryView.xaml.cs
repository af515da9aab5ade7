/*
 * WPF window that optionally opens at the mouse position and works with a ViewModelBase data
 * context. On Loaded it tells that view model the view is ready. CloseView sets the dialog result
 * and detaches itself from the view model's Close event before closing. The Closed handler does
 * the same detachment when the window closes by other means.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using BrateRo.Common.UI;
using BrateRo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Preload;

namespace BrateRo.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvWithRepositoryView.xaml
    /// </summary>
    public partial class ItemsMappingDgvWithRepositoryView : Window
    {
        private bool _setLocationByMouse;
        public ItemsMappingDgvWithRepositoryView(bool setLocationByMouse)
        {
            // The preloader runs before InitializeComponent, so it completes before any XAML
            // element is built.
            Preloader.Load();
            InitializeComponent();
            _setLocationByMouse = setLocationByMouse;

            this.Loaded += ItemsMappingDgvWithRepositoryView_Loaded;
            this.Closed += ItemsMappingDgvWithRepositoryView_Closed;
        }

        private void ItemsMappingDgvWithRepositoryView_Loaded(object sender, RoutedEventArgs e)
        {
            if (_setLocationByMouse)
            {
                WindowStateSettingsHelper.SetFormLocationByMouse(this);
            }
            if (this.DataContext is ViewModelBase viewModelBase)
            {
                viewModelBase.ViewLoaded();
            }
        }

        public void CloseView(bool dialogResult)
        {
            // Any exception is ignored; if setting DialogResult throws, as on a window not opened
            // with ShowDialog, the window stays open.
            try
            {
                DialogResult = dialogResult;
                if (this.DataContext is ViewModelBase viewModelBase)
                {
                    viewModelBase.Close -= CloseView;
                }
                // Closing raises Closed, whose detachment was already done just above, so the
                // handler is removed first.
                this.Closed -= ItemsMappingDgvWithRepositoryView_Closed;
                this.Close();
            }
            catch
            {

            }
        }

        private void ItemsMappingDgvWithRepositoryView_Closed(object sender, EventArgs e)
        {
            if (this.DataContext is ViewModelBase viewModelBase)
            {
                viewModelBase.Close -= CloseView;
            }
        }
    }

}

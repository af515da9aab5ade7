/*
 * Shows the options panel as a user control whose whole layout comes from its XAML, and its
 * constructor only loads that markup and passes any failure on to the caller.
 */
using System;
using System.Windows.Controls;
using BrateRo.SmartBrowser.UI.Views.OptionsView.LibraryRepository;
using BrateRo.SmartBrowser.UI.Views.OptionsView.CloudLibraryRepository;
using BrateRo.SmartBrowser.UI.Views.OptionsView.LibraryReaderRepository;
using BrateRo.SmartBrowser.UI.Views.OptionsView.ExternalLibraryFilesRepository;
using BrateRo.SmartBrowser.UI.Views.OptionsView.LibrarySynchronization;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    public partial class OptionsMainView : UserControl
    {
        public StorageLocationView LibraryStorageLocationControl;
        public CloudLibraryRepositoryView CloudLibraryRepositoryControl;
        public FamilyCreationView FamiliesReaderControl;
        public FamilyFilesLocationView ExternalFilesControl;
        public SynchronizationView SynchronizationControl;

        public OptionsMainView()
        {
            // If loading the XAML throws, the exception reaches the caller, which gets no partly
            // built control.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, so the caller sees the XAML loading
                // step where the failure began, not this catch block.
                throw;
            }
        }

    }
}

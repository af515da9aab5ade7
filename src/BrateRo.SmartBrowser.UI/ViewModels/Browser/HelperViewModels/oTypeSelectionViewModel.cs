/*
 * Wraps a type record for binding in a selection list and adds a checked state that notifies the
 * view through SetProperty, while the name, family name and path are read live from the wrapped
 * type.
 */
using BrateRo.SmartBrowser.Models.FamilyLibrary;
using BrateRo.SmartBrowser.UI.Commands;
using BrateRo.SmartBrowser.UI.Views;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Styles;
using Prism.Events;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BrateRo.SmartBrowser.UI.ViewModels.Browser.HelperViewModels
{
    public class oTypeSelectionViewModel:BindableBase
    {

        private oType _type;

        private bool _isSelected;


        public oType Type { get { return _type; } }



        public bool IsSelected { get { return _isSelected; } set { SetProperty(ref _isSelected, value); } }



        /// <summary>
        /// Yields null when the constructor was given no type, and the two family properties below
        /// do the same.
        /// </summary>
        public string? Name { get { return _type?.Name; } }


        public string? FamilyName { get { return _type?.Family.FamilyName; } }


        public string? FamilyPath { get { return _type?.Family.Path; } }



        public oTypeSelectionViewModel(oType type)
        {
            _type = type;
        }
    }
}

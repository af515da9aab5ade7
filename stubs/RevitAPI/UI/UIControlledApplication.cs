// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Holds the ribbon panels created through it.
    /// </summary>
    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> _panels = new List<RibbonPanel>();

        public UIControlledApplication(string versionNumber)
        {
            ControlledApplication = new ControlledApplication(versionNumber);
        }

        public ControlledApplication ControlledApplication { get; }

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            if (_panels.Any(p => p.Name == panelName))
                throw new ArgumentException($"A panel named '{panelName}' already exists.");
            var panel = new RibbonPanel(panelName);
            _panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => _panels.ToList();
    }
}

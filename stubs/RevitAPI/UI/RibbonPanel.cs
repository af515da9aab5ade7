// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        internal RibbonPanel(string name) { Name = name; }

        public string Name { get; }
        public bool Enabled { get; set; } = true;

        public RibbonItem AddItem(PushButtonData itemData)
        {
            var button = new PushButton(itemData);
            _items.Add(button);
            return button;
        }

        public IList<RibbonItem> GetItems() => _items.AsReadOnly();
    }
}

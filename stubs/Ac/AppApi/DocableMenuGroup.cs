// Stand-in for the dock host API Ac.AppApi v3.0.2, which cannot be had here: the menu data a
// dockable application hands to the host, and the interface through which the host asks for it.
using System.Collections.Generic;

namespace Ac.AppApi.v3_0_2.Models.Menu
{
    public class DocableMenuGroup
    {
        public MenuDefinition Definition { get; } = new MenuDefinition();
        public List<DockableMenuItem> MenuItems { get; } = new List<DockableMenuItem>();
    }
}

// Stand-in for the dock host API Ac.AppApi v3.0.2, which cannot be had here: the menu data a
// dockable application hands to the host, and the interface through which the host asks for it.
namespace Ac.AppApi.v3_0_2.Models.Menu
{
    public class MenuDefinition
    {
        public string Text { get; set; }
    }
}

// Stand-in for the dock host API Ac.AppApi v3.0.2, which cannot be had here: the menu data a
// dockable application hands to the host, and the interface through which the host asks for it.
using System.Drawing;

namespace Ac.AppApi.v3_0_2.Models.Menu
{
    /// <summary>
    /// A menu item that runs the class ClassName of the assembly at AssemblyPath.
    /// </summary>
    public class DockableMenuItem
    {
        public DockableMenuItem(string name, string text, string assemblyPath, string className)
        {
            Name = name;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
        }

        public DockableMenuItem(string name, string text, string assemblyPath, string className, Image image)
            : this(name, text, assemblyPath, className)
        {
            Image = image;
        }

        public string Name { get; }
        public string Text { get; }
        public string AssemblyPath { get; }
        public string ClassName { get; }
        public Image Image { get; }
    }
}

// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Writes the dialog to the console instead of showing it.
    /// </summary>
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine($"[{title}] {mainInstruction}");
        }
    }
}

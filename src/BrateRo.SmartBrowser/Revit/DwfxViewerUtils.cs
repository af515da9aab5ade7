using System.Windows.Forms;

namespace BrateRo.Revit.SmartBrowser
{
    public static class DwfxViewerUtils
    {
        /// <summary>
        /// The open DWF viewer form, if any.
        /// </summary>
        public static Form DWFViewerForm { get; set; }

        /// <summary>
        /// Closes the DWF viewer form if one is open.
        /// </summary>
        public static void DWFViewerFormShutDown()
        {
            if (DWFViewerForm != null && !DWFViewerForm.IsDisposed)
            {
                DWFViewerForm.Close();
            }
            DWFViewerForm = null;
        }
    }
}

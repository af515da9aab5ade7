/*
 * Revit external-event handler that restyles one ribbon item: the constructor captures the item,
 * image, label and tooltip, and Execute applies them once Revit processes the raised event in API
 * context.
 */
using Autodesk.Revit.UI;
using System.Windows.Media;

namespace BrateRo.SmartBrowser.Menu.ExternalEventHandlers
{
    public class ChangeImageButtonHandler : IExternalEventHandler
    {
        ImageSource _imageSource;
        RibbonItem _ribbonItem;
        string _toolTip;
        string _itemText;

        public ChangeImageButtonHandler(RibbonItem ribbonItem, ImageSource imageSource, string itemText, string toolTip)
        {
            _ribbonItem = ribbonItem;
            _imageSource = imageSource;
            _toolTip = toolTip;
            _itemText = itemText;
        }

        public void Execute(UIApplication app)
        {
            try
            {
                // Items that are not RibbonButton instances are left unchanged.
                if (_ribbonItem is RibbonButton ribbonButton)
                {
                    // The same image is used for both small and large sizes, so Revit scales it
                    // for whichever size the button shows.
                    ribbonButton.Image = _imageSource;
                    ribbonButton.LargeImage = _imageSource;
                    ribbonButton.ItemText = _itemText;
                    ribbonButton.ToolTip = _toolTip;
                }
            }
            catch { }
        }

        public string GetName()
        {
            // Revit uses this fixed string to identify the handler.
            return "Change Image Button Handler";
        }
    }
}

// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    public abstract class RibbonButton : RibbonItem
    {
        // Kept as object: a field of a WPF type would stop this class loading where WPF is absent.
        private object _image;
        private object _largeImage;

        public ImageSource Image { get => (ImageSource)_image; set => _image = value; }
        public ImageSource LargeImage { get => (ImageSource)_largeImage; set => _largeImage = value; }
    }
}

// Stand-in for Ac.WpfControls, which cannot be had here: the project only constructs this control
// to load the library.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : TextBox
    {
    }
}

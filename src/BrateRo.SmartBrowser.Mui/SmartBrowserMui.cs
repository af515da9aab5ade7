using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Shell;
using System.Windows.Forms;
using Ac.Mui;
// System.Windows also holds a Localization class; the string table is Ac.Mui's.
using Localization = Ac.Mui.Localization;

namespace BrateRo.SmartBrowser.Mui {
    /// <summary>
    /// Localization SmartBrowser.Mui.dll support.
    /// </summary>
    public static class SmartBrowserMui {
        //
        // Localization static class needed and useful methods.
        //

        /// <summary> 
        /// Returns a string from the string table based on a string lookup value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode,
                defaultValue,
                null,
                false,
                false
            );
        }
        /// <summary>
        /// NoInlining keeps this frame on the stack, so GetCallingAssembly resolves to the assembly
        /// that called this method rather than one it might be inlined into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments) {
            // Looks up the caller's string table, unlike the overload above, which always uses
            // this assembly's.
            return Localization.GetString(Assembly.GetCallingAssembly(), name,
                arguments,
                null,
                null,
                false,
                false
            );
        }

        /// <summary>
        /// The workings in the C#: Design a form to user language, works only Windows Forms GUI-library.
        /// </summary>
        public static void SetControlsText(Control container) {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack { }
}

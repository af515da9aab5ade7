// Stand-in for the Ac.Mui localization library, which cannot be had here: each assembly's string
// table is its embedded <AssemblyName>.Strings resources, read through ResourceManager.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> Managers = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// Two-letter code of the UI language; its string tables are read first, then the neutral one.
        /// </summary>
        public static string Language { get; set; } = "en";

        /// <summary>
        /// Looks the code up in the calling assembly's table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), code, defaultValue, null, false, false);
        }

        /// <summary>
        /// The text of the code in the assembly's table, in the given culture or else Language's;
        /// the default when the code is missing, or the code itself when asked to and there is no default.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, CultureInfo culture, bool ignoreCase, bool codeAsDefault)
        {
            string text = null;
            try
            {
                ResourceManager manager = GetManager(assembly);
                manager.IgnoreCase = ignoreCase;
                text = manager.GetString(code, culture ?? GetCulture());
            }
            catch (MissingManifestResourceException)
            {
            }
            if (text != null)
                return text;
            return codeAsDefault && string.IsNullOrEmpty(defaultValue) ? code : defaultValue;
        }

        /// <summary>
        /// As above, with the text used as a format for the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string code, object[] arguments, string defaultValue, CultureInfo culture, bool ignoreCase, bool codeAsDefault)
        {
            string format = GetString(assembly, code, defaultValue, culture, ignoreCase, codeAsDefault);
            return format == null ? null : string.Format(culture ?? GetCulture(), format, arguments ?? new object[0]);
        }

        /// <summary>
        /// Sets the Text of the container and of every control in it from the container's assembly's
        /// table, by the control's Name; a control whose name the table lacks keeps its text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            if (!string.IsNullOrEmpty(control.Name))
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls)
                SetControlsText(child, assembly);
        }

        private static ResourceManager GetManager(Assembly assembly)
        {
            lock (Managers)
            {
                if (!Managers.TryGetValue(assembly, out ResourceManager manager))
                {
                    manager = new ResourceManager(assembly.GetName().Name + ".Strings", assembly);
                    Managers.Add(assembly, manager);
                }
                return manager;
            }
        }

        private static CultureInfo GetCulture()
        {
            try
            {
                return CultureInfo.GetCultureInfo(Language);
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}

using System;
using System.Windows.Markup;

namespace BrateRo.SmartBrowser.Mui {
    /// <summary>
    /// Markup extension that gives the element a new instance of the view model type it is handed.
    /// </summary>
    [MarkupExtensionReturnType(typeof(object))]
    public class LocalizeDictionary : MarkupExtension {
        public LocalizeDictionary() { }

        public LocalizeDictionary(Type type) {
            Type = type;
        }

        [ConstructorArgument("type")]
        public Type Type { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return Activator.CreateInstance(Type);
        }
    }
}
